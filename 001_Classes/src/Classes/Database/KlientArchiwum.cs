/*
 * Holds one archived client record (personal or company data, address, identifiers and three
 * boolean flags) and moves it between the Klient_archiwum table, the Klient type and an XPO
 * object. Rows are loaded by Create(long), which runs a SELECT and hands the first row to
 * Create(DataRow). Changes leave as Queries objects built from SQL text by Save and Delete.
 * Identity rests on the numeric id: 0 marks a record with no archive row yet, and Save(OstatnieId)
 * gives it a new id and an INSERT, then UPDATE on later calls. Equality, ordering and hashing all
 * use that id. ParseOpis fills name parts, identifiers and address fields from the free-text Opis,
 * using phrases read from the editor configuration.
 */
using System;
using System.Data;

using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Mutable record whose equality, ordering and hash use only the id. Changing IdKlienta on an
    /// instance held in a hashed collection changes its hash code, and instances with id 0 are
    /// equal only to themselves.
    /// </summary>
    public sealed class KlientArchiwum : IComparable
    {
        #region Zmienne

        /// <summary>
        /// Zero means the record has no archive id yet. In that case Save(OstatnieId) assigns one
        /// and builds an INSERT, Delete throws, and Equals treats two such records as different
        /// unless they are the same instance.
        /// </summary>
        private long id;
        private string typ;
        private string imie;
        private string nazwisko;
        private string nazwa;
        private string ulica;
        private string numerDomu;
        private string numerLokalu;
        private string kodPocztowy;
        private string miejscowosc;
        private string kraj;
        private string obywatelstwo;
        private string mail;
        /// <summary>
        /// Numeric kind code, written into SQL as a number and read back with Convert.ToInt32. It
        /// is separate from RodzajOsoby, which holds the person kind as an enum.
        /// </summary>
        private int rodzaj;
        private string tel;
        private string fax;
        private string nip;
        private string pesel;
        private string regon;
        private string rodzajDokumentu;
        private string numerDokumentu;
        private string numerKonta;
        private string numerRejestruSadowego;
        private string numerSwift;
        private string opis;
        private string dodatkoweInformacje;
        private string komentarz;
        /// <summary>
        /// The parameterless constructor sets this to "?", while every other string field starts
        /// empty there.
        /// </summary>
        private string walidacja;

        #endregion

        #region Właściwości


        /// <summary>
        /// Split name parts. ParseImiona and ParseOpis fill them from Imie and Nazwisko, while the
        /// constructors and Create copy them as given.
        /// </summary>
        public string Imie1 { get; set; }
        public string Imie2 { get; set; }
        public string Nazwisko1 { get; set; }
        public string Nazwisko2 { get; set; }
        /// <summary>
        /// Chooses the branch in ParseOpis: OsobaFizyczna parses names, PESEL and identity
        /// document, and any other value parses REGON, seat and KRS. It is stored in the table as
        /// its int value.
        /// </summary>
        public RodzajOsobyEnum RodzajOsoby { get; set; }
        public string SiedzibaFirmy { get; set; }
        public string Krs { get; set; }
        public string Poczta { get; set; }
        public string KrajNazwa { get; set; }
        public long IdKlienta { get { return id; } set { id = value; } }
        public String Typ { get { return typ; } set { typ = value; } }
        public String Imie { get { return imie; } set { imie = value; } }
        public String Nazwisko { get { return nazwisko; } set { nazwisko = value; } }
        public String Nazwa { get { return nazwa; } set { nazwa = value; } }
        /// <summary>
        /// Returns nazwa when either imie or nazwisko is empty, otherwise both joined by one space.
        /// For example imie "A" with nazwisko "B" gives "A B", but imie "A" with nazwisko "" gives
        /// nazwa. Both fields must be non-null, since their Length is read.
        /// </summary>
        public String NazwaId => (imie.Length <= 0 || nazwisko.Length <= 0) ? nazwa : imie + " " + nazwisko;
        public String Ulica { get { return ulica; } set { ulica = value; } }
        public String NumerDomu { get { return numerDomu; } set { numerDomu = value; } }
        public String NumerLokalu { get { return numerLokalu; } set { numerLokalu = value; } }
        public String KodPocztowy { get { return kodPocztowy; } set { kodPocztowy = value; } }
        public String Miejscowosc { get { return miejscowosc; } set { miejscowosc = value; } }
        public String Kraj { get { return kraj; } set { kraj = value; } }
        public String Obywatelstwo { get { return obywatelstwo; } set { obywatelstwo = value; } }
        public String Mail { get { return mail; } set { mail = value; } }
        public Int32 Rodzaj { get { return rodzaj; } set { rodzaj = value; } }
        public String Telefony { get { return tel; } set { tel = value; } }
        public String Faxy { get { return fax; } set { fax = value; } }
        public String NIP { get { return nip; } set { nip = value; } }
        public String Pesel { get { return pesel; } set { pesel = value; } }
        public String Regon { get { return regon; } set { regon = value; } }
        public String RodzajDokumentuTożsamości { get { return rodzajDokumentu; } set { rodzajDokumentu = value; } }
        public String NumerDokumentuTożsamości { get { return numerDokumentu; } set { numerDokumentu = value; } }
        public String NumerKonta { get { return numerKonta; } set { numerKonta = value; } }
        public String NumerRejestruSadowego { get { return numerRejestruSadowego; } set { numerRejestruSadowego = value; } }
        public String NumerSwift { get { return numerSwift; } set { numerSwift = value; } }
        public String Opis { get { return opis; } set { opis = value; } }
        public String DodatkoweInformacje { get { return dodatkoweInformacje; } set { dodatkoweInformacje = value; } }
        public String Komentarz { get { return komentarz; } set { komentarz = value; } }
        public String Walidacja { get { return walidacja; } set { walidacja = value; } }

        /// <summary>
        /// These three flags are set to false by both copy constructors and are not passed on by
        /// ToKlient. Create(DataRow) reads them back from the table.
        /// </summary>
        public bool StronaCzynnosci { get; set; }
        public bool Wnioskodawca { get; set; }
        public bool UczestnikPostepowania { get; set; }

        #endregion

        #region Konstruktor

        /// <summary>
        /// Yields an unsaved record (id 0) with every string empty except Walidacja, rodzaj 0,
        /// RodzajOsoby OsobaFizyczna and all flags false. Because no string is null, the Length
        /// checks in NazwaId and ParseOpis work on a fresh instance.
        /// </summary>
        public KlientArchiwum() : this(0, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "", "", "", "", "", "", "", "", "", "", "?", RodzajOsobyEnum.OsobaFizyczna, "", "", "", "", false, false, false) { }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Assigns every argument to its field or property without validation. Create(DataRow),
        /// ToKlient's sibling callers and both other constructors pass arguments in this exact
        /// positional order, so adding or moving a parameter means changing every call.
        /// </summary>
        public KlientArchiwum(long id, string typ, string imie, string imie1, string imie2, string nazwisko, string nazwisko1, string nazwisko2, string nazwa, string ulica, string numerDomu, string numerLokalu, string kodPocztowy, string miejscowosc, string kraj, string obywatelstwo, string mail, int rodzaj, string tel, string fax, string nip, string pesel, string regon, string rodzajDokumentu, string numerDokumentu, string numerKonta, string numerRejestruSadowego, string numerSwift, string opis, string dodatkoweInformacje, string komentarz, string walidacja, RodzajOsobyEnum rodzajOsoby, string siedzibaFirmy, string krs, string poczta, string krajNazwa, bool stronaCzynnosci, bool wnioskodawca, bool uczestnikPostepowania)
        {
            this.id = id;
            this.typ = typ;
            this.imie = imie;
            this.Imie1 = imie1;
            this.Imie2 = imie2;
            this.nazwisko = nazwisko;
            this.Nazwisko1 = nazwisko1;
            this.Nazwisko2 = nazwisko2;
            this.nazwa = nazwa;
            this.ulica = ulica;
            this.numerDomu = numerDomu;
            this.numerLokalu = numerLokalu;
            this.kodPocztowy = kodPocztowy;
            this.miejscowosc = miejscowosc;
            this.kraj = kraj;
            this.obywatelstwo = obywatelstwo;
            this.mail = mail;
            this.rodzaj = rodzaj;
            this.tel = tel;
            this.fax = fax;
            this.nip = nip;
            this.pesel = pesel;
            this.regon = regon;
            this.rodzajDokumentu = rodzajDokumentu;
            this.numerDokumentu = numerDokumentu;
            this.numerKonta = numerKonta;
            this.numerRejestruSadowego = numerRejestruSadowego;
            this.numerSwift = numerSwift;
            this.opis = opis;
            this.dodatkoweInformacje = dodatkoweInformacje;
            this.komentarz = komentarz;
            this.walidacja = walidacja;
            this.RodzajOsoby = rodzajOsoby;
            this.SiedzibaFirmy = siedzibaFirmy;
            this.Krs = krs;
            this.Poczta = poczta;
            this.KrajNazwa = krajNazwa;
            this.StronaCzynnosci = stronaCzynnosci;
            this.Wnioskodawca = wnioskodawca;
            this.UczestnikPostepowania = uczestnikPostepowania;
        }

        /// <summary>
        /// Copies every data field but sets id to 0 and the three flags to false. The copy
        /// therefore counts as a new record: Save will insert it under a fresh id.
        /// </summary>
        public KlientArchiwum(KlientArchiwum klient) : this(0, klient.typ, klient.imie, klient.Imie1, klient.Imie2, klient.nazwisko, klient.Nazwisko1, klient.Nazwisko2, klient.nazwa, klient.ulica, klient.numerDomu, klient.numerLokalu, klient.kodPocztowy, klient.miejscowosc, klient.kraj, klient.obywatelstwo, klient.mail, klient.rodzaj, klient.tel, klient.fax, klient.nip, klient.pesel, klient.regon, klient.rodzajDokumentu, klient.numerDokumentu, klient.numerKonta, klient.numerRejestruSadowego, klient.numerSwift, klient.opis, klient.dodatkoweInformacje, klient.komentarz, klient.walidacja, klient.RodzajOsoby, klient.SiedzibaFirmy, klient.Krs, klient.Poczta, klient.KrajNazwa, false, false, false)
        {
        }

        /// <summary>
        /// With same true the source id is kept too, so the copy is Equal to the source when that
        /// id is non-zero. The flags stay false either way.
        /// </summary>
        public KlientArchiwum(KlientArchiwum klient, bool same) : this(klient)
        {
            if (same)
                this.id = klient.id;
        }


        #endregion

		#region Porównywanie
        /// <summary>
        /// Orders by id ascending and throws for null or a non-KlientArchiwum argument. For example
        /// ids 3 and 7 give -1, and unsaved records (id 0) sort before records with positive ids.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                throw new Exception("KlientArchiwum: Nie zainicjowana zmienna 'obj'");
            if (((obj as KlientArchiwum) == null))
                throw new Exception("KlientArchiwum: Zmienna 'obj' nie jest typu 'KlientArchiwum'");
            KlientArchiwum to = obj as KlientArchiwum;
            if (id == to.id)
                return 0;
            else if (id < to.id)
                return -1;
            else
                return 1;
        }

        /// <summary>
        /// Reference-equal instances are equal. Otherwise both ids must match and be non-zero, so
        /// two separate unsaved records never compare equal even when their data is identical.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (((obj as KlientArchiwum) == null))
                return false;
            KlientArchiwum to = obj as KlientArchiwum;
            if (ReferenceEquals(this, to))
                return true;
            if (id == to.id && id != 0)
                return true;
            else return false;
        }
        /// <summary>
        /// Converts id to int. An id outside the int range makes Convert.ToInt32 throw
        /// OverflowException, which is caught to give 0; for example 42 hashes to 42 and 3000000000
        /// to 0. Equal records share an id, so they always share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            try { return Convert.ToInt32(id); }
            catch { return 0; }
        }

        /// <summary>
        /// The object casts keep the null tests from calling this operator again. Two nulls are
        /// equal and one null against a non-null is not; otherwise the result is Equals, with any
        /// exception turned into false.
        /// </summary>
        public static bool operator ==(KlientArchiwum a, KlientArchiwum b)
        {
            if (((object)a == null) && ((object)b == null))
                return true;
            if (((object)a == null) && ((object)b != null))
                return false;
            if (((object)a != null) && ((object)b == null))
                return false;
            try { return a.Equals(b); }
            catch { return false; }
        }

        public static bool operator !=(KlientArchiwum a, KlientArchiwum b) { return !(a == b); }
        #endregion
		
        #region Metody

        /// <summary>
        /// Multi-line text with one labelled line per listed field. It leaves out mail, rodzaj,
        /// phones, faxes, the split name parts, RodzajOsoby, seat, KRS, post office, country name
        /// and the flags.
        /// </summary>
        public override string ToString()
        {
            return "Dane klienta:" +
            "\n\nId klienta: " + id.ToString() +
            "\nTyp klienta: " + typ +
            "\nImię klienta: " + imie +
            "\nNazwisko klienta: " + nazwisko +
            "\nNazwa klienta: " + nazwa +
            "\nUlica: " + ulica +
            "\nNumer domu: " + numerDomu +
            "\nNumer lokalu: " + numerLokalu +
            "\nKod pocztowy: " + kodPocztowy +
            "\nMiejscowość: " + miejscowosc +
            "\nKraj: " + kraj +
            "\nObywatelstwo: " + obywatelstwo +
            "\nNIP: " + nip +
            "\nPesel: " + pesel +
            "\nRegon: " + regon +
            "\nRodzaj dokumentu tożsamości: " + rodzajDokumentu +
            "\nNumer dokumentu tożsamości: " + numerDokumentu +
            "\nNumer konta: " + numerKonta +
            "\nNumer rejestru sądowego: " + numerRejestruSadowego +
            "\nNumer SWIFT: " + numerSwift +
            "\nOpis: " + opis +
            "\nDodatkow informacje: " + dodatkoweInformacje +
            "\nKomentarz: " + komentarz +
            "\nWalidacja: " + walidacja;
        }

        /// <summary>
        /// Builds a Klient with id 0 from the same data, so the result is a new, unsaved client.
        /// The three flags are not passed on.
        /// </summary>
        public Klient ToKlient()
        {
            return new Klient(
                    0,
                    typ,
                    imie,
                    Imie1,
                    Imie2,
                    nazwisko,
                    Nazwisko1,
                    Nazwisko2,
                    nazwa,
                    ulica,
                    numerDomu,
                    numerLokalu,
                    kodPocztowy,
                    miejscowosc,
                    kraj,
                    obywatelstwo,
                    mail,
                    rodzaj,
                    tel,
                    fax,
                    nip,
                    pesel,
                    regon,
                    rodzajDokumentu,
                    numerDokumentu,
                    numerKonta,
                    numerRejestruSadowego,
                    numerSwift,
                    opis,
                    dodatkoweInformacje,
                    komentarz,
                    walidacja,
                    RodzajOsoby,
                    SiedzibaFirmy,
                    Krs,
                    Poczta,
                    KrajNazwa);
        }

        /// <summary>
        /// Creates the XPO object in the given session and lets its FromKlient copy the data from
        /// this record. The object is returned for the caller to handle within that session.
        /// </summary>
        public XPKlient_archiwum ToKlientXP(DevExpress.Xpo.Session s)
        {
            XPKlient_archiwum o = new XPKlient_archiwum(s);
            o.FromKlient(this);
            return o;
        }

        /// <summary>
        /// Tokenizes Imie and keeps tokens whose Rodzaj is SlowPierwszaDuza. The first such token
        /// becomes Imie1 and the second Imie2; any further tokens are ignored. With no match, Imie1
        /// falls back to the whole Imie, and with fewer than two matches Imie2 becomes empty.
        /// </summary>
        public void ParseImiona()
        {
            TATokens p = new TATokens(this.Imie);
            p.Tokenize();
            var f = p.FindAll(x => x.Rodzaj == TERodzajEnum.SlowPierwszaDuza);
            if (f.Count > 0)
                this.Imie1 = f[0].Text; else this.Imie1 = this.Imie;
            if (f.Count > 1)
                this.Imie2 = f[1].Text; else this.Imie2 = "";
        }

        /// <summary>
        /// Only fills fields from Opis and builds no query, so Save must be called afterwards to
        /// store the result.
        /// </summary>
        public void ParseOpis()
        {
            TATokens p = new TATokens(this.Opis);
            // OsobaFizyczna takes this branch, and every other RodzajOsoby value takes the else
            // branch.
            if (this.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
            {
                this.ParseImiona();
                // Surname parts use tokens of kind SlowoDuze, unlike ParseImiona, with the same
                // fallbacks: no match keeps the whole Nazwisko as Nazwisko1, and fewer than two
                // matches leaves Nazwisko2 empty.
                TATokens t = new TATokens(this.Nazwisko);
                t.Tokenize();
                var f2 = t.FindAll(x => x.Rodzaj == TERodzajEnum.SlowoDuze);
                if (f2.Count > 0)
                    this.Nazwisko1 = f2[0].Text; else this.Nazwisko1 = this.Nazwisko;
                if (f2.Count > 1)
                    this.Nazwisko2 = f2[1].Text; else this.Nazwisko2 = "";

                // The PESEL is taken from the first natural-number token that
                // Walidacja.SprawdzPESEL accepts. Failing that, the text after the configured
                // pesel phrase, up to a comma or line break, is used, but only when the current
                // Pesel has fewer than 5 characters; a longer stored value is kept.
                var f = p.FindAll(x => x.Rodzaj == TERodzajEnum.LiczbaNaturalna && FENLETEC.Classes.Walidacja.SprawdzPESEL(x.Text));
                if (f.Count > 0)
                    this.Pesel = f[0].Text;
                else if (this.Pesel.Length < 5)
                    this.Pesel = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.pesel, ",\r\n", "");
                f.Clear();
                // The document number is looked up only when the field is empty. The words "seria"
                // and "numer" are then removed (case-sensitive, as string.Replace is ordinal),
                // doubled spaces are collapsed through RemDoubled, and the ends are trimmed.
                if (this.NumerDokumentuTożsamości.Length < 1)
                    this.NumerDokumentuTożsamości = StringUtils.RemDoubled(p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrDowodu, ",\r\n", "").Replace("seria", "").Replace("numer", ""), ' ').Trim();
            }
            else
            {
                // REGON follows the same pattern with SprawdzREGON. Here, though, the phrase
                // lookup runs only when Regon is empty, and space and dot also end the value.
                var f = p.FindAll(x => x.Rodzaj == TERodzajEnum.LiczbaNaturalna && FENLETEC.Classes.Walidacja.SprawdzREGON(x.Text));
                if (f.Count > 0)
                    this.Regon = f[0].Text;
                else if (this.Regon.Length < 1)
                    this.Regon = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.regon, " .,\r\n\t", "");
                f.Clear();

                // Seat and KRS are reassigned on every call, with an empty string as the last
                // argument rather than the current value.
                this.SiedzibaFirmy = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.siedziba, ",\r\n\t", "");
                this.Krs = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.krs, " ,.\r\n\t", "");
            }

            // NIP is looked up only while it has fewer than 9 characters, and the current NIP is
            // passed as the last argument.
            if (this.NIP.Length < 9)
                this.NIP = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nip, " ,.\r\n\t", this.NIP);

            // The address fields run for both kinds of person, each passing its current value as
            // the last argument. All of these lookups read phrases from
            // EdytorConfiguration.Edytor.AutoOpisEKW, so that configuration must be loaded when
            // ParseOpis runs.
            this.Ulica = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.ulica, ",\r\n", this.Ulica);
            this.NumerDomu = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrDomu, ",\r\n", this.NumerDomu);
            this.NumerLokalu = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.nrLokalu, ",\r\n", this.NumerLokalu);
            this.Miejscowosc = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.miejscowosc, ",\r\n", this.Miejscowosc);
            this.KodPocztowy = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.kodPocztowy, ",\r\n", this.KodPocztowy);
            this.Poczta = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.poczta, ",\r\n", this.Poczta);
            this.KrajNazwa = p.TextAfterFraze(EdytorConfiguration.Edytor.AutoOpisEKW.kraj, ",\r\n", this.KrajNazwa);
        }
        #endregion

        #region Zapytania do Bazy Danych

        //zapis klienta do arcziwum
        public FENLETEC.DataBase.Queries Save(OstatnieId last)
        {
            // The id is read from OstatnieId before UpdateIdKlientaArchiwum is called, and it
            // stays on this object even if the returned query never runs. For example, with id 0
            // and IdKlientaArchiwum 42, the record gets id 42 and an INSERT, and any later Save
            // builds UPDATE ... WHERE id_klienta='42'.
            if (this.id == 0)
            {
                this.id = last.IdKlientaArchiwum;
                last.UpdateIdKlientaArchiwum();
                return this.Save(true);
            }
            return this.Save(false);
        }

        /// <summary>
        /// Builds the SQL text only. Every string field passes through
        /// Convertions.StringToMysqlString before being placed in single quotes, and numbers and
        /// the enum are written through ToString.
        /// </summary>
        private FENLETEC.DataBase.Queries Save(bool insert)
        {
            // The INSERT lists no columns, so the values must stay in the table's column order:
            // id, the client fields, rodzaj_osoby as its int, seat, KRS, post office, country
            // name, then the three flags as unquoted 1 or 0.
            if (insert)
                return new FENLETEC.DataBase.Queries("INSERT INTO Klient_archiwum VALUES " +
                    "('" + this.id.ToString() + "','" +
                    Convertions.StringToMysqlString(this.typ) + "','" +
                    Convertions.StringToMysqlString(this.imie) + "','" +
                    Convertions.StringToMysqlString(this.Imie1) + "','" +
                    Convertions.StringToMysqlString(this.Imie2) + "','" +
                    Convertions.StringToMysqlString(this.nazwisko) + "','" +
                    Convertions.StringToMysqlString(this.Nazwisko1) + "','" +
                    Convertions.StringToMysqlString(this.Nazwisko2) + "','" +
                    Convertions.StringToMysqlString(this.nazwa) + "','" +
                    Convertions.StringToMysqlString(this.ulica) + "','" +
                    Convertions.StringToMysqlString(this.numerDomu) + "','" +
                    Convertions.StringToMysqlString(this.numerLokalu) + "','" +
                    Convertions.StringToMysqlString(this.kodPocztowy) + "','" +
                    Convertions.StringToMysqlString(this.miejscowosc) + "','" +
                    Convertions.StringToMysqlString(this.kraj) + "','" +
                    Convertions.StringToMysqlString(this.obywatelstwo) + "','" +
                    Convertions.StringToMysqlString(this.mail) + "','" +
                    this.rodzaj.ToString() + "','" +
                    Convertions.StringToMysqlString(this.tel) + "','" +
                    Convertions.StringToMysqlString(this.fax) + "','" +
                    Convertions.StringToMysqlString(this.nip) + "','" +
                    Convertions.StringToMysqlString(this.pesel) + "','" +
                    Convertions.StringToMysqlString(this.regon) + "','" +
                    Convertions.StringToMysqlString(this.rodzajDokumentu) + "','" +
                    Convertions.StringToMysqlString(this.numerDokumentu) + "','" +
                    Convertions.StringToMysqlString(this.numerKonta) + "','" +
                    Convertions.StringToMysqlString(this.numerRejestruSadowego) + "','" +
                    Convertions.StringToMysqlString(this.numerSwift) + "','" +
                    Convertions.StringToMysqlString(this.opis) + "','" +
                    Convertions.StringToMysqlString(this.dodatkoweInformacje) + "','" +
                    Convertions.StringToMysqlString(this.komentarz) + "','" +
                    Convertions.StringToMysqlString(this.walidacja) + "','" +
                    ((int)this.RodzajOsoby).ToString() + "','" +
                    Convertions.StringToMysqlString(this.SiedzibaFirmy) + "','" +
                    Convertions.StringToMysqlString(this.Krs) + "','" +
                    Convertions.StringToMysqlString(this.Poczta) + "','" +
                    Convertions.StringToMysqlString(this.KrajNazwa) + "'," +
                    (this.StronaCzynnosci ? "1" : "0") + "," +
                    (this.Wnioskodawca ? "1" : "0") + "," +
                    (this.UczestnikPostepowania ? "1" : "0") + " )");
            // The UPDATE names each column, using the same names Create(long) selects, and targets
            // the row with this id. Here the flags are written as quoted '1' or '0', and the id
            // itself is never changed.
            return new FENLETEC.DataBase.Queries("UPDATE Klient_archiwum SET " +
                    "typ='" + Convertions.StringToMysqlString(this.typ) + "', " +
                    "imie='" + Convertions.StringToMysqlString(this.imie) + "', " +
                    "imie1='" + Convertions.StringToMysqlString(this.Imie1) + "', " +
                    "imie2='" + Convertions.StringToMysqlString(this.Imie2) + "', " +
                    "nazwisko='" + Convertions.StringToMysqlString(this.nazwisko) + "', " +
                    "nazwisko1='" + Convertions.StringToMysqlString(this.Nazwisko1) + "', " +
                    "nazwisko2='" + Convertions.StringToMysqlString(this.Nazwisko2) + "', " +
                    "nazwa='" + Convertions.StringToMysqlString(this.nazwa) + "', " +
                    "ulica='" + Convertions.StringToMysqlString(this.ulica) + "', " +
                    "numer_domu='" + Convertions.StringToMysqlString(this.numerDomu) + "', " +
                    "numer_lokalu='" + Convertions.StringToMysqlString(this.numerLokalu) + "', " +
                    "kod_pocztowy='" + Convertions.StringToMysqlString(this.kodPocztowy) + "', " +
                    "miejscowosc='" + Convertions.StringToMysqlString(this.miejscowosc) + "', " +
                    "kraj='" + Convertions.StringToMysqlString(this.kraj) + "', " +
                    "obywatelstwo='" + Convertions.StringToMysqlString(this.obywatelstwo) + "', " +
                    "mail='" + Convertions.StringToMysqlString(this.mail) + "', " +
                    "rodzaj='" + this.rodzaj.ToString() + "', " +
                    "tel='" + Convertions.StringToMysqlString(this.tel) + "', " +
                    "fax='" + Convertions.StringToMysqlString(this.fax) + "', " +
                    "nip='" + Convertions.StringToMysqlString(this.nip) + "', " +
                    "pesel='" + Convertions.StringToMysqlString(this.pesel) + "', " +
                    "regon='" + Convertions.StringToMysqlString(this.regon) + "', " +
                    "rodzaj_dokumentu_tozsamosci='" + Convertions.StringToMysqlString(this.rodzajDokumentu) + "', " +
                    "numer_dokumentu_tozsamosci='" + Convertions.StringToMysqlString(this.numerDokumentu) + "', " +
                    "numer_konta='" + Convertions.StringToMysqlString(this.numerKonta) + "', " +
                    "numer_rejestru_sadowego='" + Convertions.StringToMysqlString(this.numerRejestruSadowego) + "', " +
                    "numer_swift='" + Convertions.StringToMysqlString(this.numerSwift) + "', " +
                    "opis='" + Convertions.StringToMysqlString(this.opis) + "', " +
                    "dodatkowe_informacje='" + Convertions.StringToMysqlString(this.dodatkoweInformacje) + "', " +
                    "komentarz='" + Convertions.StringToMysqlString(this.komentarz) + "', " +
                    "walidacja='" + Convertions.StringToMysqlString(this.walidacja) + "', " +
                    "rodzaj_osoby='" + ((int)this.RodzajOsoby).ToString() + "', " +
                    "siedziba_firmy='" + Convertions.StringToMysqlString(this.SiedzibaFirmy) + "', " +
                    "krs='" + Convertions.StringToMysqlString(this.Krs) + "', " +
                    "poczta='" + Convertions.StringToMysqlString(this.Poczta) + "', " +
                    "kraj_nazwa='" + Convertions.StringToMysqlString(this.KrajNazwa) + "', " +
                    "strona_czynnosci='" + (this.StronaCzynnosci ? "1" : "0") + "', " +
                    "wnioskodawca='" + (this.Wnioskodawca ? "1" : "0") + "', " +
                    "uczestnik_postepowania='" + (this.UczestnikPostepowania ? "1" : "0") + "' " +
                    "WHERE id_klienta='" + this.id.ToString() + "'");
        }

        //usunięcie klienta z bazy danych
        public FENLETEC.DataBase.Queries Delete()
        {
            // An unsaved record (id 0) has no row to delete, so this throws instead of building a
            // query.
            if (this.id == 0)
                throw new Exception("KlientArchiwum: Nie zainicjowana wartość parametru 'id' klienta_archiwum");
            return new FENLETEC.DataBase.Queries("DELETE FROM klient_archiwum WHERE id_klienta='" + this.id.ToString() + "'");
        }

        /// <summary>
        /// Reads columns by name, so their order in the row does not matter, but every name must
        /// exist. Each flag is false only when its text is exactly "0"; any other text, including
        /// the empty string a DBNull yields, gives true. Any exception from the conversions is
        /// rethrown to the caller.
        /// </summary>
        public static KlientArchiwum Create(DataRow reader)
        {
            try
            {
                return new KlientArchiwum(
                    Convert.ToInt64(reader["id_klienta"].ToString()),
                    reader["typ"].ToString(),
                    reader["imie"].ToString(),
                    reader["imie1"].ToString(),
                    reader["imie2"].ToString(),
                    reader["nazwisko"].ToString(),
                    reader["nazwisko1"].ToString(),
                    reader["nazwisko2"].ToString(),
                    reader["nazwa"].ToString(),
                    reader["ulica"].ToString(),
                    reader["numer_domu"].ToString(),
                    reader["numer_lokalu"].ToString(),
                    reader["kod_pocztowy"].ToString(),
                    reader["miejscowosc"].ToString(),
                    reader["kraj"].ToString(),
                    reader["obywatelstwo"].ToString(),
                    reader["mail"].ToString(),
                    Convert.ToInt32(reader["rodzaj"].ToString()),
                    reader["tel"].ToString(),
                    reader["fax"].ToString(),
                    reader["nip"].ToString(),
                    reader["pesel"].ToString(),
                    reader["regon"].ToString(),
                    reader["rodzaj_dokumentu_tozsamosci"].ToString(),
                    reader["numer_dokumentu_tozsamosci"].ToString(),
                    reader["numer_konta"].ToString(),
                    reader["numer_rejestru_sadowego"].ToString(),
                    reader["numer_swift"].ToString(),
                    reader["opis"].ToString(),
                    reader["dodatkowe_informacje"].ToString(),
                    reader["komentarz"].ToString(),
                    reader["walidacja"].ToString(),
                    (RodzajOsobyEnum)Convert.ToInt32(reader["rodzaj_osoby"].ToString()),
                    reader["siedziba_firmy"].ToString(),
                    reader["krs"].ToString(),
                    reader["poczta"].ToString(),
                    reader["kraj_nazwa"].ToString(),
                    (reader["strona_czynnosci"].ToString() == "0") ? false : true,
                    (reader["wnioskodawca"].ToString() == "0") ? false : true,
                    (reader["uczestnik_postepowania"].ToString() == "0") ? false : true
                );

            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Selects the row with this id and maps the first row through Create(DataRow). No rows
        /// ends in an exception naming the id, and any exception from the query or the mapping is
        /// rethrown.
        /// </summary>
        public static KlientArchiwum Create(long id)
        {
            try
            {
                KlientArchiwum klient;
                DataTable reader = DB.BD.SExQueryDT("SELECT id_klienta, typ, imie, imie1, imie2, nazwisko, nazwisko1, nazwisko2, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, kraj, obywatelstwo, mail, rodzaj, tel, fax, nip, pesel, regon, rodzaj_dokumentu_tozsamosci, numer_dokumentu_tozsamosci, numer_konta, numer_rejestru_sadowego, numer_swift, opis, dodatkowe_informacje, komentarz, walidacja, rodzaj_osoby, siedziba_firmy, krs, poczta, kraj_nazwa, strona_czynnosci, wnioskodawca, uczestnik_postepowania " +
                                                "FROM Klient_archiwum " +
                                                "WHERE id_klienta='" + id.ToString() + "'");
                if (reader.Rows.Count > 0) klient = Create(reader.Rows[0]);
                else throw new Exception("KlientArchiwum: Błąd odczytu danych osoby o id równym '" + id.ToString() + "'");
                return klient;
            }
            catch (Exception e) { throw e; }
        }
        #endregion
    }
}
