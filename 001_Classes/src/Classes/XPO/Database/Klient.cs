/*
 * Defines an abstract XPO base for client records, with names, address, tax and identity numbers,
 * each mapped to a named column and written through SetPropertyValue so the session tracks
 * changes. A new object has null strings until InitDefault fills them; several members read Length
 * and need non-null strings. Data enters from another client object, from DataBase.Klient or
 * DataBase.KlientArchiwum, or by parsing the free text in Opis with ParseOpisEKW. It leaves
 * through ToKlient or the display helpers IdString, IdStringA and Adres. NullCheckSet uses
 * IdStringA to throw away records that have no name at all.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.TextTools;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// An abstract NonPersistent class gets no table of its own in XPO; derived persistent classes
    /// inherit these mapped members and their column names.
    /// </summary>
    [NonPersistent]
    public abstract class XPKlientBase : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// The session passed here is the one that tracks changes made through the property setters
        /// and is used later by Reload and Delete.
        /// </summary>
        public XPKlientBase(Session session) : base(session) { }

        /// <summary>
        /// Only the base call runs here, so fields keep their language defaults: null strings, '\0'
        /// for Walidacja. Callers that need empty strings must call InitDefault.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [NonPersistent]
        public string IdString
        {
            get
            {
                // An Id_klienta of 0 means the object has no stored key, so a placeholder is
                // returned instead of a name.
                if (Id_klienta == 0) return "<Brak rekordu>";
                // A full name is used only when both Imie and Nazwisko are non-empty. Otherwise
                // Nazwa is used. With Imie "Jan", Nazwisko "" and Nazwa "X sp." the result is "X
                // sp.". Both name strings must be non-null because Length is read.
                return ((Imie.Length > 0 && Nazwisko.Length > 0 ? Imie + " " + Nazwisko : Nazwa).Trim(" \r\n\t".ToCharArray()));
            }
        }

        [NonPersistent]
        public string IdStringA
        {
            get
            {
                // The three parts are always joined. Null parts concatenate as empty, so with all
                // three empty the result is "  " trimmed to "". Only that all-blank case gives an
                // empty string, and NullCheckSet depends on it.
                return ((Imie + " " + Nazwisko + " " + Nazwa).Trim(" \r\n\t".ToCharArray()));
            }
        }

        /// <summary>
        /// Returns null for a client with no name, company or surname, and returns any other
        /// argument unchanged, including null.
        /// </summary>
        public static T NullCheckSet<T>(T k) where T : XPKlientBase
        {
            if (k != null && k.IdStringA.Length == 0)
            {
                // Only a stored and not yet deleted record is removed. Reload discards unsaved
                // in-memory edits before Delete. Any exception is swallowed, so the caller still
                // gets null.
                if (!k.IsDeleted && k.Id_klienta > 0) try { k.Session.Reload(k); k.Delete(); } catch { }
                return default(T);
            }
            else return k;
        }

        /// <summary>
        /// Assigns the backing fields directly rather than the properties, so these assignments
        /// raise no change notifications. Country and citizenship default to Poland. Id_klienta,
        /// Walidacja and RodzajOsoby are not touched here.
        /// </summary>
        public void InitDefault()
        {
            fDodatkowe_informacje = "";
            fFax = "";
            fImie = "";
            fImie1 = "";
            fImie2 = "";
            fKod_pocztowy = "";
            fKomentarz = "";
            fKraj = "PL";
            fKraj_nazwa = "Polska";
            fKrs = "";
            fMail = "";
            fMiejscowosc = "";
            fNazwa = "";
            fNazwisko = "";
            fNazwisko1 = "";
            fNazwisko2 = "";
            fNip = "";
            fNumer_dokumentu_tozsamosci = "";
            fNumer_domu = "";
            fNumer_konta = "";
            fNumer_lokalu = "";
            fNumer_rejestru_sadowego = "";
            fNumer_swift = "";
            fObywatelstwo = "PL";
            fOpis = "";
            fPesel = "";
            fPoczta = "";
            fRegon = "";
            fRodzaj = 0;
            fRodzaj_dokumentu_tozsamosci = "";
            fSiedziba_firmy = "";
            fTel = "";
            fUlica = "";
            fTyp = "";
        }

        /// <summary>
        /// Street and house number are always joined by a space, even when both are empty. The flat
        /// number is appended only when present. Postal code and city are appended only when both
        /// are present. With "A", "5", "3", "11-111", "B" the result is "A 5 m. 3 11-111 B".
        /// Without a city it is "A 5 m. 3".
        /// </summary>
        public string Adres()
        {
            string S = "";
            S = Ulica + " " + Numer_domu;
            if (Numer_lokalu.Length > 0) S += " m. " + Numer_lokalu;
            if (Kod_pocztowy.Length > 0 && Miejscowosc.Length > 0)
            {
                S += " " + Kod_pocztowy + " " + Miejscowosc;
            }
            return S;
        }

        /// <summary>
        /// Copies every persisted value except Id_klienta through the setters, so the target keeps
        /// its own key and is marked modified. A null source leaves the target unchanged.
        /// </summary>
        public void FromKlient(XPKlientBase k)
        {
            if (k == null) return;
            Typ = k.Typ;
            Imie = k.Imie;
            Imie1 = k.Imie1;
            Imie2 = k.Imie2;
            Nazwisko = k.Nazwisko;
            Nazwisko1 = k.Nazwisko1;
            Nazwisko2 = k.Nazwisko2;
            Nazwa = k.Nazwa;
            Ulica = k.Ulica;
            Numer_domu = k.Numer_domu;
            Numer_lokalu = k.Numer_lokalu;
            Kod_pocztowy = k.Kod_pocztowy;
            Miejscowosc = k.Miejscowosc;
            Kraj = k.Kraj;
            Obywatelstwo = k.Obywatelstwo;
            Mail = k.Mail;
            Rodzaj = k.Rodzaj;
            Tel = k.Tel;
            Fax = k.Fax;
            Nip = k.Nip;
            Pesel = k.Pesel;
            Regon = k.Regon;
            Rodzaj_dokumentu_tozsamosci = k.Rodzaj_dokumentu_tozsamosci;
            Numer_dokumentu_tozsamosci = k.Numer_dokumentu_tozsamosci;
            Numer_konta = k.Numer_konta;
            Numer_rejestru_sadowego = k.Numer_rejestru_sadowego;
            Numer_swift = k.Numer_swift;
            Opis = k.Opis;
            Dodatkowe_informacje = k.Dodatkowe_informacje;
            Komentarz = k.Komentarz;
            Walidacja = k.Walidacja;
            RodzajOsoby = k.RodzajOsoby;
            Siedziba_firmy = k.Siedziba_firmy;
            Krs = k.Krs;
            Poczta = k.Poczta;
            Kraj_nazwa = k.Kraj_nazwa;
        }

        /// <summary>
        /// Fills fields from the free text in Opis, finding values after the phrases configured in
        /// EdytorConfiguration.Edytor.AutoOpisEKW. RodzajOsoby chooses between the natural-person
        /// branch (names, PESEL, identity document) and the other branch (REGON, registered office,
        /// KRS).
        /// </summary>
        public void ParseOpisEKW()
        {
            TATokens T = new TATokens(Opis);
            if (RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
            {
                TATokens ti = new TATokens(Imie);
                ti.Tokenize();
                // The first two tokens of kind SlowPierwszaDuza in Imie become Imie1 and Imie2. A
                // field is left unchanged when there are fewer tokens.
                List<TAToken> LS = ti.FindAll(x => x.Rodzaj == TERodzajEnum.SlowPierwszaDuza);
                if (LS.Count > 0) Imie1 = LS[0].Text;
                if (LS.Count > 1) Imie2 = LS[1].Text;
                TATokens tn = new TATokens(Nazwisko);
                tn.Tokenize();
                // Surname parts use the SlowoDuze token kind instead, again taking at most the
                // first two.
                LS = tn.FindAll(x => x.Rodzaj == TERodzajEnum.SlowoDuze);
                if (LS.Count > 0) Nazwisko1 = LS[0].Text;
                if (LS.Count > 1) Nazwisko2 = LS[1].Text;
                // A number in the text that passes SprawdzPESEL wins over any existing value. The
                // phrase-based fallback runs only when the current Pesel is shorter than 5
                // characters, so Pesel must be non-null here.
                LS = T.FindAll(x => x.Rodzaj == TERodzajEnum.LiczbaNaturalna && FENLETEC.Classes.Walidacja.SprawdzPESEL(x.Text));
                if (LS.Count > 0) Pesel = LS[0].Text;
                else if (Pesel.Length < 5)
                    Pesel = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.pesel,",\r\n","");
                LS.Clear();
                // The document number is filled only when blank. The words "seria" and "numer" are
                // removed from the extracted text, then RemDoubled collapses repeated spaces and
                // the result is trimmed.
                if (string.IsNullOrWhiteSpace(Numer_dokumentu_tozsamosci))
                    Numer_dokumentu_tozsamosci = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrDowodu,",\r\n","").Replace("seria","").Replace("numer","").RemDoubled(' ').Trim();
            }
            else
            {
                // Same pattern as PESEL: a number passing SprawdzREGON wins. The phrase-based
                // fallback applies only when Regon is null or whitespace. The delimiter set passed
                // here also contains space and dot, unlike the address calls.
                List<TAToken> LS = T.FindAll(x => x.Rodzaj == TERodzajEnum.LiczbaNaturalna && FENLETEC.Classes.Walidacja.SprawdzREGON(x.Text));
                if (LS.Count > 0) Regon = LS[0].Text;
                else if (string.IsNullOrWhiteSpace(Regon))
                    Regon = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.regon," .,\r\n\t","");
                LS.Clear();
                // Registered office and KRS are reassigned on every call, whatever they held
                // before.
                Siedziba_firmy = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.siedziba,",\r\n\t","");
                Krs = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.krs," ,.\r\n\t","");
            }
            // A null Nip makes the comparison false, so both null and short values are replaced. A
            // 5-character NIP is re-extracted, while a 10-character one is kept.
            if (!(Nip?.Length > 8)) Nip = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nip," ,.\r\n\t","");
            // Address fields are reassigned on every call regardless of their current values, for
            // both kinds of person.
            Ulica = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.ulica,",\r\n","");
            Numer_domu = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrDomu,",\r\n","");
            Numer_lokalu = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrLokalu,",\r\n","");
            Miejscowosc = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.miejscowosc,",\r\n","");
            Kod_pocztowy = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.kodPocztowy,",\r\n","");
            Poczta = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.poczta,",\r\n","");
            Kraj_nazwa = T.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.kraj,",\r\n","");
        }

        /// <summary>
        /// Maps a DataBase.Klient whose property names differ (for example NumerDomu to
        /// Numer_domu). The argument must not be null because no check is made.
        /// </summary>
        public void FromKlient(DataBase.Klient k)
        {
            Typ = k.Typ;
            Imie = k.Imie;
            Imie1 = k.Imie1;
            Imie2 = k.Imie2;
            Nazwisko = k.Nazwisko;
            Nazwisko1 = k.Nazwisko1;
            Nazwisko2 = k.Nazwisko2;
            Nazwa = k.Nazwa;
            Ulica = k.Ulica;
            Numer_domu = k.NumerDomu;
            Numer_lokalu = k.NumerLokalu;
            Kod_pocztowy = k.KodPocztowy;
            Miejscowosc = k.Miejscowosc;
            Kraj = k.Kraj;
            Obywatelstwo = k.Obywatelstwo;
            Mail = k.Mail;
            Rodzaj = k.Rodzaj;
            Tel = k.Tel;
            Fax = k.Fax;
            Nip = k.NIP;
            Pesel = k.Pesel;
            Regon = k.Regon;
            Rodzaj_dokumentu_tozsamosci = k.RodzajDokumentu;
            Numer_dokumentu_tozsamosci = k.NumerDokumentu;
            Numer_konta = k.NumerKonta;
            Numer_rejestru_sadowego = k.NumerRejestruSadowego;
            Numer_swift = k.NumerSwift;
            Opis = k.Opis;
            Dodatkowe_informacje = k.DodatkoweInformacje;
            Komentarz = k.Komentarz;
            // The string form of Walidacja is reduced to its first character, with '?' for null or
            // empty. It is written to the field directly, so unlike the other values it raises no
            // change notification.
            fWalidacja = (k.Walidacja==null || k.Walidacja.Length==0?'?':k.Walidacja[0]);
            RodzajOsoby = k.RodzajOsoby;
            Siedziba_firmy = k.SiedzibaFirmy;
            Krs = k.Krs;
            Poczta = k.Poczta;
            Kraj_nazwa = k.KrajNazwa;
        }

        /// <summary>
        /// Same mapping as the DataBase.Klient overload, except phones and faxes come from Telefony
        /// and Faxy and the identity-document values come from their archive-specific properties.
        /// </summary>
        public void FromKlient(DataBase.KlientArchiwum k)
        {
            Typ = k.Typ;
            Imie = k.Imie;
            Imie1 = k.Imie1;
            Imie2 = k.Imie2;
            Nazwisko = k.Nazwisko;
            Nazwisko1 = k.Nazwisko1;
            Nazwisko2 = k.Nazwisko2;
            Nazwa = k.Nazwa;
            Ulica = k.Ulica;
            Numer_domu = k.NumerDomu;
            Numer_lokalu = k.NumerLokalu;
            Kod_pocztowy = k.KodPocztowy;
            Miejscowosc = k.Miejscowosc;
            Kraj = k.Kraj;
            Obywatelstwo = k.Obywatelstwo;
            Mail = k.Mail;
            Rodzaj = k.Rodzaj;
            Tel = k.Telefony;
            Fax = k.Faxy;
            Nip = k.NIP;
            Pesel = k.Pesel;
            Regon = k.Regon;
            Rodzaj_dokumentu_tozsamosci = k.RodzajDokumentuTożsamości;
            Numer_dokumentu_tozsamosci = k.NumerDokumentuTożsamości;
            Numer_konta = k.NumerKonta;
            Numer_rejestru_sadowego = k.NumerRejestruSadowego;
            Numer_swift = k.NumerSwift;
            Opis = k.Opis;
            Dodatkowe_informacje = k.DodatkoweInformacje;
            Komentarz = k.Komentarz;
            // Same reduction as above: "AB" gives 'A', and "" gives '?'.
            fWalidacja = (k.Walidacja==null || k.Walidacja.Length==0?'?':k.Walidacja[0]);
            RodzajOsoby = k.RodzajOsoby;
            Siedziba_firmy = k.SiedzibaFirmy;
            Krs = k.Krs;
            Poczta = k.Poczta;
            Kraj_nazwa = k.KrajNazwa;
        }

        public DataBase.Klient ToKlient()
        {
            // Passes 0 in the first position rather than Id_klienta, and turns Walidacja into a
            // one-character string, so '?' set by FromKlient comes back as "?".
            return new DataBase.Klient(0, Typ, Imie, Imie1, Imie2, Nazwisko,
                      Nazwisko1, Nazwisko2, Nazwa, Ulica, Numer_domu, Numer_lokalu,
                      Kod_pocztowy, Miejscowosc, Kraj, Obywatelstwo, Mail, Rodzaj,
                      Tel, Fax, Nip, Pesel, Regon, Rodzaj_dokumentu_tozsamosci,
                      Numer_dokumentu_tozsamosci, Numer_konta,
                      Numer_rejestru_sadowego, Numer_swift, Opis, Dodatkowe_informacje,
                      Komentarz, Walidacja.ToString(), RodzajOsoby, Siedziba_firmy, Krs, Poczta, Kraj_nazwa);
        }

        // PRIVATE VARIABLES
        private Int64 fId_klienta;
        /// <summary>
        /// Backing fields are read and written by the properties below. InitDefault and the
        /// Walidacja assignments in the FromKlient overloads write some of them directly.
        /// </summary>
        private string fTyp;
        private string fImie;
        private string fImie1;
        private string fImie2;
        private string fNazwisko;
        private string fNazwisko1;
        private string fNazwisko2;
        private string fNazwa;
        private string fUlica;
        private string fNumer_domu;
        private string fNumer_lokalu;
        private string fKod_pocztowy;
        private string fMiejscowosc;
        private string fKraj;
        private string fObywatelstwo;
        private string fMail;
        /// <summary>
        /// Plain integer set to 0 by InitDefault and copied as-is. Its meaning is not interpreted
        /// anywhere in this class.
        /// </summary>
        private int fRodzaj;
        private string fTel;
        private string fFax;
        private string fNip;
        private string fPesel;
        private string fRegon;
        private string fRodzaj_dokumentu_tozsamosci;
        private string fNumer_dokumentu_tozsamosci;
        private string fNumer_konta;
        private string fNumer_rejestru_sadowego;
        private string fNumer_swift;
        private string fOpis;
        private string fDodatkowe_informacje;
        private string fKomentarz;
        /// <summary>
        /// A single character here, but a string in DataBase.Klient, DataBase.KlientArchiwum and
        /// the ToKlient result. The conversions are in the FromKlient overloads and ToKlient.
        /// </summary>
        private char fWalidacja;
        /// <summary>
        /// Selects the branch taken in ParseOpisEKW.
        /// </summary>
        private RodzajOsobyEnum fRodzajOsoby;
        private string fSiedziba_firmy;
        private string fKrs;
        private string fPoczta;
        private string fKraj_nazwa;

        // PUBLIC PROPERTIES
        [Key]
        [Persistent("id_klienta")]
        public Int64 Id_klienta{
            get{return fId_klienta;}
            // The key column. The value 0 is treated as "no stored record" by IdString, and
            // NullCheckSet deletes only when the key is above 0.
            set{ SetPropertyValue<Int64>("Id_klienta", ref fId_klienta, value);}
        }

        [Persistent("typ")]
        public string Typ{
            get{return fTyp;}
            set{ SetPropertyValue<string>("Typ", ref fTyp, value);}
        }

        [Persistent("imie")]
        public string Imie{
            get{return fImie;}
            set{ SetPropertyValue<string>("Imie", ref fImie, value);}
        }

        [Persistent("imie1")]
        public string Imie1{
            get{return fImie1;}
            set{ SetPropertyValue<string>("Imie1", ref fImie1, value);}
        }

        [Persistent("imie2")]
        public string Imie2{
            get{return fImie2;}
            set{ SetPropertyValue<string>("Imie2", ref fImie2, value);}
        }

        [Persistent("nazwisko")]
        public string Nazwisko{
            get{return fNazwisko;}
            set{ SetPropertyValue<string>("Nazwisko", ref fNazwisko, value);}
        }

        [Persistent("nazwisko1")]
        public string Nazwisko1{
            get{return fNazwisko1;}
            set{ SetPropertyValue<string>("Nazwisko1", ref fNazwisko1, value);}
        }

        [Persistent("nazwisko2")]
        public string Nazwisko2{
            get{return fNazwisko2;}
            set{ SetPropertyValue<string>("Nazwisko2", ref fNazwisko2, value);}
        }

        /// <summary>
        /// Size limits become column lengths in the mapped table. Properties without Size use XPO's
        /// default string length.
        /// </summary>
        [Persistent("nazwa"), Size(200)]
        public string Nazwa{
            get{return fNazwa;}
            set{ SetPropertyValue<string>("Nazwa", ref fNazwa, value);}
        }

        [Persistent("ulica"), Size(50)]
        public string Ulica{
            get{return fUlica;}
            set{ SetPropertyValue<string>("Ulica", ref fUlica, value);}
        }

        [Persistent("numer_domu"), Size(10)]
        public string Numer_domu{
            get{return fNumer_domu;}
            set{ SetPropertyValue<string>("Numer_domu", ref fNumer_domu, value);}
        }

        [Persistent("numer_lokalu"), Size(10)]
        public string Numer_lokalu{
            get{return fNumer_lokalu;}
            set{ SetPropertyValue<string>("Numer_lokalu", ref fNumer_lokalu, value);}
        }

        [Persistent("kod_pocztowy"), Size(10)]
        public string Kod_pocztowy{
            get{return fKod_pocztowy;}
            set{ SetPropertyValue<string>("Kod_pocztowy", ref fKod_pocztowy, value);}
        }

        [Persistent("miejscowosc"), Size(50)]
        public string Miejscowosc{
            get{return fMiejscowosc;}
            set{ SetPropertyValue<string>("Miejscowosc", ref fMiejscowosc, value);}
        }

        [Persistent("kraj"), Size(50)]
        public string Kraj{
            get{return fKraj;}
            set{ SetPropertyValue<string>("Kraj", ref fKraj, value);}
        }

        /// <summary>
        /// Two characters fit the "PL" default from InitDefault.
        /// </summary>
        [Persistent("obywatelstwo"), Size(2)]
        public string Obywatelstwo{
            get{return fObywatelstwo;}
            set{ SetPropertyValue<string>("Obywatelstwo", ref fObywatelstwo, value);}
        }

        [Persistent("mail")]
        public string Mail{
            get{return fMail;}
            set{ SetPropertyValue<string>("Mail", ref fMail, value);}
        }

        [Persistent("rodzaj")]
        public int Rodzaj{
            get{return fRodzaj;}
            set{ SetPropertyValue<int>("Rodzaj", ref fRodzaj, value);}
        }

        [Persistent("tel")]
        public string Tel{
            get{return fTel;}
            set{ SetPropertyValue<string>("Tel", ref fTel, value);}
        }

        [Persistent("fax")]
        public string Fax{
            get{return fFax;}
            set{ SetPropertyValue<string>("Fax", ref fFax, value);}
        }

        [Persistent("nip"), Size(15)]
        public string Nip{
            get{return fNip;}
            set{ SetPropertyValue<string>("Nip", ref fNip, value);}
        }

        [Persistent("pesel"), Size(11)]
        public string Pesel{
            get{return fPesel;}
            set{ SetPropertyValue<string>("Pesel", ref fPesel, value);}
        }

        [Persistent("regon"), Size(15)]
        public string Regon{
            get{return fRegon;}
            set{ SetPropertyValue<string>("Regon", ref fRegon, value);}
        }

        /// <summary>
        /// Also limited to two characters, while ParseOpisEKW leaves this value alone and only
        /// fills the document number.
        /// </summary>
        [Persistent("rodzaj_dokumentu_tozsamosci"), Size(2)]
        public string Rodzaj_dokumentu_tozsamosci{
            get{return fRodzaj_dokumentu_tozsamosci;}
            set{ SetPropertyValue<string>("Rodzaj_dokumentu_tozsamosci", ref fRodzaj_dokumentu_tozsamosci, value);}
        }

        [Persistent("numer_dokumentu_tozsamosci"), Size(25)]
        public string Numer_dokumentu_tozsamosci{
            get{return fNumer_dokumentu_tozsamosci;}
            set{ SetPropertyValue<string>("Numer_dokumentu_tozsamosci", ref fNumer_dokumentu_tozsamosci, value);}
        }

        [Persistent("numer_konta"), Size(56)]
        public string Numer_konta{
            get{return fNumer_konta;}
            set{ SetPropertyValue<string>("Numer_konta", ref fNumer_konta, value);}
        }

        [Persistent("numer_rejestru_sadowego"), Size(10)]
        public string Numer_rejestru_sadowego{
            get{return fNumer_rejestru_sadowego;}
            set{ SetPropertyValue<string>("Numer_rejestru_sadowego", ref fNumer_rejestru_sadowego, value);}
        }

        [Persistent("numer_swift"), Size(15)]
        public string Numer_swift{
            get{return fNumer_swift;}
            set{ SetPropertyValue<string>("Numer_swift", ref fNumer_swift, value);}
        }

        /// <summary>
        /// Size(-1) is XPO's unlimited size, used for the free-text fields. Opis is the input that
        /// ParseOpisEKW reads.
        /// </summary>
        [Persistent("opis"), Size(-1)]
        public string Opis{
            get{return fOpis;}
            set{ SetPropertyValue<string>("Opis", ref fOpis, value);}
        }

        [Persistent("dodatkowe_informacje"), Size(-1)]
        public string Dodatkowe_informacje{
            get{return fDodatkowe_informacje;}
            set{ SetPropertyValue<string>("Dodatkowe_informacje", ref fDodatkowe_informacje, value);}
        }

        [Persistent("komentarz"), Size(-1)]
        public string Komentarz{
            get{return fKomentarz;}
            set{ SetPropertyValue<string>("Komentarz", ref fKomentarz, value);}
        }

        [Persistent("walidacja")]
        public char Walidacja{
            get{return fWalidacja;}
            set{ SetPropertyValue<char>("Walidacja", ref fWalidacja, value);}
        }

        /// <summary>
        /// The enum is stored in an unsigned TINYINT column given by DbType, so its values must fit
        /// in 0 to 255.
        /// </summary>
        [Persistent("rodzaj_osoby"), Size(1), DbType("TINYINT(1) UNSIGNED")]
        public RodzajOsobyEnum RodzajOsoby
        {
            get { return fRodzajOsoby; }
            set { SetPropertyValue<RodzajOsobyEnum>("RodzajOsoby", ref fRodzajOsoby, value); }
        }

        [Persistent("siedziba_firmy"), Size(200)]
        public string Siedziba_firmy
        {
            get { return fSiedziba_firmy; }
            set { SetPropertyValue<string>("Siedziba_firmy", ref fSiedziba_firmy, value); }
        }

        [Persistent("krs")]
        public string Krs
        {
            get { return fKrs; }
            // Overwritten by ParseOpisEKW for non-natural persons even when the text has nothing
            // after the KRS phrase.
            set { SetPropertyValue<string>("Krs", ref fKrs, value); }
        }

        [Persistent("poczta"), Size(50)]
        public string Poczta
        {
            // Filled from the poczta phrase in ParseOpisEKW for every kind of person.
            get { return fPoczta; }
            set { SetPropertyValue<string>("Poczta", ref fPoczta, value); }
        }

        [Persistent("kraj_nazwa")]
        public string Kraj_nazwa
        {
            get { return fKraj_nazwa; }
            // Starts as "Polska" after InitDefault, while Kraj starts as the code "PL".
            // ParseOpisEKW replaces only this name and never Kraj.
            set { SetPropertyValue<string>("Kraj_nazwa", ref fKraj_nazwa, value); }
        }
    }
}
