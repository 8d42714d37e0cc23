/*
 * Holds one customer record in memory and moves it between several forms. Rows from a DataTable, a
 * MySQLDataReader or a query by id become a Klient through the Create overloads, and XPO objects
 * are copied in through FromKlientXP and out through ToKlientXP. Saving does not write anything
 * itself: Save and the Get...Query methods return Queries holding an INSERT or UPDATE on table
 * klient, plus a link row in oiw_klient_terc when a Terc id is set. Whether an insert or an update
 * is built depends on IdKlienta, which Save(OstatnieId) fills from the shared id source when it is
 * zero. ReferencesCount, Delete and Create(long) run their SQL at once through BD.
 */
using System;
using System.Data;
using FENLETEC.DB;
using FENLETEC.DataBase;
using MySQLDriverCS;

using FENLETEC.Classes;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Mutable holder whose string members are empty strings, not null, when built by the
    /// parameterless constructor. NazwaId and the fill-only branch of FromKlientXP call Length on
    /// these strings, so they throw if a member has been set to null.
    /// </summary>
    public sealed class Klient
    {
        /// <summary>
        /// Key column id_klienta. The value 0 marks an object that has no id yet, and
        /// Save(OstatnieId) uses it to choose between insert and update.
        /// </summary>
        private long id;
        private string typ;
        private string imie;
        private string nazwisko;
        private string nazwa;
        public string Imie1 { get; set; }
        public string Imie2 { get; set; }
        public string Nazwisko1 { get; set; }
        public string Nazwisko2 { get; set; }
        public string SiedzibaFirmy { get; set; }
        public string Krs { get; set; }
        public string Poczta { get; set; }
        public string KrajNazwa { get; set; }
        private string ulica;
        private string numerDomu;
        private string numerLokalu;
        private string kodPocztowy;
        private string miejscowosc;
        private string kraj;
        private string obywatelstwo;
        private string mail;
        /// <summary>
        /// Numeric kind stored in column rodzaj. It defaults to 1, and ToString adds the TERYT code
        /// line only when it equals 3.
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
        /// Kept as text. The parameterless constructor sets it to "?", and FromKlientXP fills it
        /// from ToString of the XPO value.
        /// </summary>
        private string walidacja;

        public long IdKlienta
        {
            get { return id; } set { id = value; }
        }
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        public string Imie
        {
            get { return imie; }
            set { imie = value; }
        }
        public string Nazwisko
        {
            get { return nazwisko; }
            set { nazwisko = value; }
        }
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        /// <summary>
        /// Display name. It joins first name and surname with a space when both are non-empty, and
        /// otherwise returns nazwa. For imie "X" and nazwisko "Y" it returns "X Y"; with imie "" it
        /// returns nazwa even when nazwisko is set.
        /// </summary>
        public string NazwaId
        {
            get
            {
                if (imie.Length > 0 && nazwisko.Length > 0)
                    return imie + " " + nazwisko;
                else
                    return nazwa;
            }
        }
        public string Ulica
        {
            get { return ulica; }
            set { ulica = value; }
        }
        public string NumerDomu
        {
            get { return numerDomu; }
            set { numerDomu = value; }
        }
        public string NumerLokalu
        {
            get { return numerLokalu; }
            set { numerLokalu = value; }
        }
        public string KodPocztowy
        {
            get { return kodPocztowy; }
            set { kodPocztowy = value; }
        }
        public string Miejscowosc
        {
            get { return miejscowosc; }
            set { miejscowosc = value; }
        }
        public string Kraj
        {
            get { return kraj; }
            set { kraj = value; }
        }
        public string Obywatelstwo
        {
            get { return obywatelstwo; }
            set { obywatelstwo = value; }
        }
        public string Mail
        {
            get { return mail; }
            set { mail = value; }
        }
        public int Rodzaj
        {
            get { return rodzaj; }
            set { rodzaj = value; }
        }
        public string Tel
        {
            get { return tel; }
            set { tel = value; }
        }
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        public string NIP
        {
            get { return nip; }
            set { nip = value; }
        }
        public string Pesel
        {
            get { return pesel; }
            set { pesel = value; }
        }
        public string Regon
        {
            get { return regon; }
            set { regon = value; }
        }
        public string RodzajDokumentu
        {
            get { return rodzajDokumentu; }
            set { rodzajDokumentu = value; }
        }
        public string NumerDokumentu
        {
            get { return numerDokumentu; }
            set { numerDokumentu = value; }
        }
        public string NumerKonta
        {
            get { return numerKonta; }
            set { numerKonta = value; }
        }
        public string NumerRejestruSadowego
        {
            get { return numerRejestruSadowego; }
            set { numerRejestruSadowego = value; }
        }
        public string NumerSwift
        {
            get { return numerSwift; }
            set { numerSwift = value; }
        }
        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }
        public string DodatkoweInformacje
        {
            get { return dodatkoweInformacje; }
            set { dodatkoweInformacje = value; }
        }
        public string Komentarz
        {
            get { return komentarz; }
            set { komentarz = value; }
        }
        public string Walidacja
        {
            get { return walidacja; }
            set { walidacja = value; }
        }
        /// <summary>
        /// Every constructor replaces this with a new TercDane. Copies and objects built by Create
        /// therefore carry no TERYT link until a caller sets one, and Save writes the link only
        /// when its IdTerc is above zero.
        /// </summary>
        public BasicData.TercDane Terc { get; set; }
        public RodzajOsobyEnum RodzajOsoby { get; set; }

        /// <summary>
        /// Defaults are id 0 (so Save(OstatnieId) assigns an id and inserts), rodzaj 1, walidacja
        /// "?" and RodzajOsoby OsobaFizyczna. Every other string is empty.
        /// </summary>
        public Klient(): this(0, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 1, "", "", "", "", "", "", "", "", "", "", "", "", "", "?", RodzajOsobyEnum.OsobaFizyczna, "", "", "", "")
        {
        }

        /// <summary>
        /// Callers pass values by position: the default and copy constructors and both row-based
        /// Create overloads each pass 37 values in this order. Swapping two string arguments would
        /// still compile but would put the values into the wrong fields.
        /// </summary>
        public Klient(long id, string typ, string imie, string imie1, string imie2, string nazwisko, string nazwisko1, string nazwisko2, string nazwa, string ulica, string numerDomu, string numerLokalu,
            string kodPocztowy, string miejscowosc, string kraj, string obywatelstwo, string mail, int rodzaj, string tel, string fax, string nip, string pesel, string regon,
            string rodzajDokumentu, string numerDokumentu, string numerKonta, string numerRejestruSadowego, string numerSwift, string opis, string dodatkoweInformacje, string komentarz, string walidacja, RodzajOsobyEnum rodzajOsoby,
            string siedzibaFirmy, string krs, string poczta, string krajNazwa)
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
            // A fresh TercDane is made here instead of being taken from a parameter, so no
            // constructor can carry a Terc value over.
            this.Terc = new BasicData.TercDane();
            RodzajOsoby = rodzajOsoby;
            this.SiedzibaFirmy = siedzibaFirmy;
            this.Krs = krs;
            this.Poczta = poczta;
            this.KrajNazwa = krajNazwa;
        }

		/// <summary>
		/// Copies every field except two. The id is forced to 0 so Save(OstatnieId) treats the copy
		/// as new. Terc is replaced by the chained constructor with a new empty TercDane.
		/// </summary>
		public Klient(Klient klient) : this(0, klient.typ, klient.imie, klient.Imie1, klient.Imie2, klient.nazwisko, klient.Nazwisko1, klient.Nazwisko2, klient.nazwa, klient.ulica, klient.numerDomu, klient.numerLokalu, klient.kodPocztowy, klient.miejscowosc, klient.kraj, klient.obywatelstwo, klient.mail, klient.rodzaj, klient.tel,
			klient.fax, klient.nip, klient.pesel, klient.regon, klient.rodzajDokumentu, klient.numerDokumentu, klient.numerKonta, klient.numerRejestruSadowego, klient.numerSwift, klient.opis, klient.dodatkoweInformacje, klient.komentarz, klient.walidacja, klient.RodzajOsoby,
			klient.SiedzibaFirmy, klient.Krs, klient.Poczta, klient.KrajNazwa)
		{
		}

		/// <summary>
		/// Builds multi-line Polish text for display. Imie1, Imie2, Nazwisko1, Nazwisko2,
		/// SiedzibaFirmy, Krs, Poczta, KrajNazwa and RodzajOsoby are not included. When rodzaj is
		/// 3, an extra line "KOD TERYT gminy: " followed by Terc.Kod is placed right after the
		/// rodzaj line; for any other rodzaj that line is absent.
		/// </summary>
		public override string ToString()
        {
            return "Dane klienta:\n\n" +
            "Id klienta: " + id + "\n" +
            "Typ klienta: " + typ + "\n" +
            "Imię klienta: " + imie + "\n" +
            "Nazwisko klienta: " + nazwisko + "\n" +
            "Nazwa klienta: " + nazwa + "\n" +
            "Ulica: " + ulica + "\n" +
            "Numer domu: " + numerDomu + "\n" +
            "Numer lokalu: " + numerLokalu + "\n" +
            "Kod pocztowy: " + kodPocztowy + "\n" +
            "Miejscowość: " + miejscowosc + "\n" +
            "Kraj: " + kraj + "\n" +
            "Obywatelstwo: " + obywatelstwo + "\n" +
            "Mail: " + mail + "\n" +
            "Rodzaj klienta: " + rodzaj + (rodzaj == 3 ? "\nKOD TERYT gminy: " + Terc.Kod : "") + "\n" +
            "Tel: " + tel + "\n" +
            "Fax: " + fax + "\n" +
            "NIP: " + nip + "\n" +
            "Pesel: " + pesel + "\n" +
            "Regon: " + regon + "\n" +
            "Rodzaj dokumentu tożsamości: " + rodzajDokumentu + "\n" +
            "Numer dokumentu tożsamości: " + numerDokumentu + "\n" +
            "Numer konta: " + numerKonta + "\n" +
            "Numer rejestru sądowego: " + numerRejestruSadowego + "\n" +
            "Numer SWIFT: " + numerSwift + "\n" +
            "Opis: " + opis + "\n" +
            "Dodatkow informacje: " + dodatkoweInformacje + "\n" +
            "Komentarz: " + komentarz + "\n" +
            "Walidacja: " + walidacja;
        }

        /// <summary>
        /// Builds an archive object with id 0 from the same fields, in the constructor's order. The
        /// three trailing flags are passed as false, and Terc is not passed on.
        /// </summary>
        public KlientArchiwum ToKlientArchiwum()
        {
            return new KlientArchiwum(0, typ, imie, Imie1, Imie2, nazwisko, Nazwisko1, Nazwisko2, nazwa, ulica, numerDomu, numerLokalu, kodPocztowy, miejscowosc, kraj,
             obywatelstwo, mail, rodzaj, tel, fax, nip, pesel, regon, rodzajDokumentu, numerDokumentu, numerKonta, numerRejestruSadowego, numerSwift, opis,
             dodatkoweInformacje, komentarz, walidacja, RodzajOsoby, SiedzibaFirmy, Krs, Poczta, KrajNazwa, false, false, false);
        }

        /// <summary>
        /// Creates a new XPKlient in the given XPO session and copies this object into it through
        /// XPKlient.FromKlient.
        /// </summary>
        public XPKlient ToKlientXP(DevExpress.Xpo.Session s)
        {
            XPKlient k = new XPKlient(s);
            k.FromKlient(this);

            return k;
        }

		/// <param name="tylkoPuste">ustaw true jeżeli aktualizacja danych nie ma nadpisywać wszystkich danych, lecz tylko puste. Wykorzystywane przy odczytach danych z podmiotu</param>
		public void FromKlientXP(XPKlient k, bool tylkoPuste = false)
        {
            // With tylkoPuste false, every mapped member is overwritten from the XPO object,
            // IdKlienta included. After the call this object carries the XPO object's id, so a
            // later Save builds an UPDATE for that row.
            if (tylkoPuste == false)
            {
                IdKlienta = k.Id_klienta;
                Typ = k.Typ;
                Imie = k.Imie;
                Imie1 = k.Imie1;
                Imie2 = k.Imie2;
                Nazwisko = k.Nazwisko;
                Nazwisko1 = k.Nazwisko1;
                Nazwisko2 = k.Nazwisko2;
                Nazwa = k.Nazwa;
                Ulica = k.Ulica;
                NumerDomu = k.Numer_domu;
                NumerLokalu = k.Numer_lokalu;
                KodPocztowy = k.Kod_pocztowy;
                Miejscowosc = k.Miejscowosc;
                Kraj = k.Kraj;
                Obywatelstwo = k.Obywatelstwo;
                Mail = k.Mail;
                this.Rodzaj = k.Rodzaj;
                Tel = k.Tel;
                Fax = k.Fax;
                NIP = k.Nip;
                Pesel = k.Pesel;
                Regon = k.Regon;
                RodzajDokumentu = k.Rodzaj_dokumentu_tozsamosci;
                NumerDokumentu = k.Numer_dokumentu_tozsamosci;
                NumerKonta = k.Numer_konta;
                NumerRejestruSadowego = k.Numer_rejestru_sadowego;
                NumerSwift = k.Numer_swift;
                Opis = k.Opis;
                DodatkoweInformacje = k.Dodatkowe_informacje;
                Komentarz = k.Komentarz;
                this.Walidacja = k.Walidacja.ToString();
                RodzajOsoby = k.RodzajOsoby;
                SiedzibaFirmy = k.Siedziba_firmy;
                Krs = k.Krs;
                Poczta = k.Poczta;
                KrajNazwa = k.Kraj_nazwa;
            }
            else
            {
                // Fill-only mode takes a member from k only when it is empty here and non-empty
                // there. For example, Ulica "" with k.Ulica "Lipowa" becomes "Lipowa", while Ulica
                // "Polna" is kept. Both sides are read through Length, so a null on either side
                // throws. IdKlienta, Typ, Fax, RodzajDokumentu, NumerSwift, Opis,
                // DodatkoweInformacje, Komentarz and Walidacja are left untouched in this mode.
                if(imie.Length==0 && k.Imie.Length > 0)
                    imie = k.Imie;
                if (Imie1.Length == 0 && k.Imie1.Length > 0)
                    Imie1 = k.Imie1;
                if (Imie2.Length == 0 && k.Imie2.Length > 0)
                    Imie2 = k.Imie2;
                if (nazwisko.Length == 0 && k.Nazwisko.Length > 0)
                    nazwisko = k.Nazwisko;
                if (Nazwisko1.Length == 0 && k.Nazwisko1.Length > 0)
                    Nazwisko1 = k.Nazwisko1;
                if (Nazwisko2.Length == 0 && k.Nazwisko2.Length > 0)
                    Nazwisko2 = k.Nazwisko2;
                if (Nazwa.Length == 0 && k.Nazwa.Length > 0)
                    Nazwa = k.Nazwa;
                if (Ulica.Length == 0 && k.Ulica.Length > 0)
                    Ulica = k.Ulica;
                if (NumerDomu.Length == 0 && k.Numer_domu.Length > 0)
                    NumerDomu = k.Numer_domu;
                if (NumerLokalu.Length == 0 && k.Numer_lokalu.Length > 0)
                    NumerLokalu = k.Numer_lokalu;
                if (KodPocztowy.Length == 0 && k.Kod_pocztowy.Length > 0)
                    KodPocztowy = k.Kod_pocztowy;
                if (Miejscowosc.Length == 0 && k.Miejscowosc.Length > 0)
                    Miejscowosc = k.Miejscowosc;
                if (Kraj.Length == 0 && k.Kraj.Length > 0)
                    Kraj = k.Kraj;
                if (Obywatelstwo.Length == 0 && k.Obywatelstwo.Length > 0)
                    Obywatelstwo = k.Obywatelstwo;
                if (Mail.Length == 0 && k.Mail.Length > 0)
                    Mail = k.Mail;
                if (Tel.Length == 0 && k.Tel.Length > 0)
                    Tel = k.Tel;
                if (NIP.Length == 0 && k.Nip.Length > 0)
                    NIP = k.Nip;
                if (Pesel.Length == 0 && k.Pesel.Length > 0)
                    Pesel = k.Pesel;
                if (Regon.Length == 0 && k.Regon.Length > 0)
                    Regon = k.Regon;
                if (NumerDokumentu.Length == 0 && k.Numer_dokumentu_tozsamosci.Length > 0)
                    NumerDokumentu = k.Numer_dokumentu_tozsamosci;
                if (NumerKonta.Length == 0 && k.Numer_konta.Length > 0)
                    NumerKonta = k.Numer_konta;
                if (NumerRejestruSadowego.Length == 0 && k.Numer_rejestru_sadowego.Length > 0)
                    NumerRejestruSadowego = k.Numer_rejestru_sadowego;
                if (SiedzibaFirmy.Length == 0 && k.Siedziba_firmy.Length > 0)
                    SiedzibaFirmy = k.Siedziba_firmy;
                if (Krs.Length == 0 && k.Krs.Length > 0)
                    Krs = k.Krs;
                if (Poczta.Length == 0 && k.Poczta.Length > 0)
                    Poczta = k.Poczta;
                if (KrajNazwa.Length == 0 && k.Kraj_nazwa.Length > 0)
                    KrajNazwa = k.Kraj_nazwa;
                // Unlike the text members, Rodzaj and RodzajOsoby are overwritten unconditionally
                // even in fill-only mode. Values set on this object before the call are lost.
                this.Rodzaj = k.Rodzaj;
                RodzajOsoby = k.RodzajOsoby;
            }
        }

        /// <summary>
        /// Returns an INSERT for the current id without assigning one. With id 0 the row is
        /// inserted with id 0, and no Terc link is added because the link requires an id above
        /// zero.
        /// </summary>
        public Queries GetSaveQuery()
        {
            return Save(true);
        }

        /// <summary>
        /// Returns an UPDATE keyed by the current id, and no new id is assigned. With id 0 the
        /// WHERE clause targets id_klienta 0.
        /// </summary>
        public Queries GetUpdateQuery()
        {
            return Save(false);
        }

        /// <summary>
        /// Builds the delete but does not run it. It removes only the klient row; any
        /// oiw_klient_terc link for this id stays in place.
        /// </summary>
        public Queries GetDeleteQuery()
        {
            Queries q = new Queries();
            q.Add("DELETE FROM klient WHERE id_klienta='" + id + "'");
            return q;
        }

        /// <summary>
        /// A new object (id 0) takes its id from last, then UpdateIdKlienta is called on last, and
        /// an INSERT is built; any other id yields an UPDATE. The id is read before UpdateIdKlienta
        /// runs, so this object keeps the value held before that call. The id stays assigned even
        /// if the returned queries are never executed, so calling again builds an UPDATE.
        /// </summary>
        public Queries Save(OstatnieId last)
        {
            if (id == 0)
            {
                id = last.IdKlienta;
                last.UpdateIdKlienta();
                
                return Save(true);
            }
            else
                return Save(false);    
        }

        // private----------------------------------------------------------------
        /// <summary>
        /// Zwraca zapytanie insert lub update, zależnie od tego jakie jest jako parametr metody. Nie resetuje identyfikatora obiektu.
        /// </summary>
        /// <param name="insert">Jeżeli true - zwraca query insert, jeżeli false to zwraca zapytanie update</param>
        private Queries Save(bool insert)
        {
            Queries q = new Queries();

            if (insert) // insert
            {
                // Values are listed without column names, so they follow the table's column order:
                // 37 values from id to KrajNazwa. Adding, removing or reordering a column in the
                // table, or a value here, shifts every later value into the wrong column. rodzaj
                // and the integer of RodzajOsoby are quoted like the strings, and Create reads the
                // integer back with Convert.ToInt32 and a cast.
                q.Add("INSERT INTO klient VALUES ('" + id + "',"
                + "'" + Convertions.StringToMysqlString(typ) + "',"
                + "'" + Convertions.StringToMysqlString(imie) + "',"
                + "'" + Convertions.StringToMysqlString(Imie1) + "',"
                + "'" + Convertions.StringToMysqlString(Imie2) + "',"
                + "'" + Convertions.StringToMysqlString(nazwisko) + "',"
				+ "'" + Convertions.StringToMysqlString(Nazwisko1) + "',"
				+ "'" + Convertions.StringToMysqlString(Nazwisko2) + "',"
                + "'" + Convertions.StringToMysqlString(nazwa) + "',"
                + "'" + Convertions.StringToMysqlString(ulica) + "',"
                + "'" + Convertions.StringToMysqlString(numerDomu) + "',"
                + "'" + Convertions.StringToMysqlString(numerLokalu) + "',"
                + "'" + Convertions.StringToMysqlString(kodPocztowy) + "',"
                + "'" + Convertions.StringToMysqlString(miejscowosc) + "',"
                + "'" + Convertions.StringToMysqlString(kraj) + "',"
                + "'" + Convertions.StringToMysqlString(obywatelstwo) + "',"
                + "'" + Convertions.StringToMysqlString(mail) + "',"
                + "'" + rodzaj + "',"
                + "'" + Convertions.StringToMysqlString(tel) + "',"
                + "'" + Convertions.StringToMysqlString(fax) + "',"
                + "'" + Convertions.StringToMysqlString(nip) + "',"
                + "'" + Convertions.StringToMysqlString(pesel) + "',"
                + "'" + Convertions.StringToMysqlString(regon) + "',"
                + "'" + Convertions.StringToMysqlString(rodzajDokumentu) + "',"
                + "'" + Convertions.StringToMysqlString(numerDokumentu) + "',"
                + "'" + Convertions.StringToMysqlString(numerKonta) + "',"
                + "'" + Convertions.StringToMysqlString(numerRejestruSadowego) + "',"
                + "'" + Convertions.StringToMysqlString(numerSwift) + "',"
                + "'" + Convertions.StringToMysqlString(opis) + "',"
                + "'" + Convertions.StringToMysqlString(dodatkoweInformacje) + "',"
                + "'" + Convertions.StringToMysqlString(komentarz) + "',"
                + "'" + Convertions.StringToMysqlString(walidacja) + "',"
                + "'" + ((int)RodzajOsoby) + "',"
                + "'" + Convertions.StringToMysqlString(SiedzibaFirmy) + "',"
                + "'" + Convertions.StringToMysqlString(Krs) + "',"
                + "'" + Convertions.StringToMysqlString(Poczta) + "',"
                + "'" + Convertions.StringToMysqlString(KrajNazwa) + "')");
            }
            else // update
            {
                // Names the 36 non-key columns and matches the row by id_klienta. Every column is
                // rewritten, so a value emptied in memory is emptied in the row too.
                q.Add("UPDATE klient SET "
                + "typ='" + Convertions.StringToMysqlString(typ) + "', "
                + "imie='" + Convertions.StringToMysqlString(imie) + "', "
                + "imie1='" + Convertions.StringToMysqlString(Imie1) + "', "
                + "imie2='" + Convertions.StringToMysqlString(Imie2) + "', "
                + "nazwisko='" + Convertions.StringToMysqlString(nazwisko) + "', "
                + "nazwisko1='" + Convertions.StringToMysqlString(Nazwisko1) + "', "
                + "nazwisko2='" + Convertions.StringToMysqlString(Nazwisko2) + "', "
                + "nazwa='" + Convertions.StringToMysqlString(nazwa) + "', "
                + "ulica='" + Convertions.StringToMysqlString(ulica) + "', "
                + "numer_domu='" + Convertions.StringToMysqlString(numerDomu) + "', "
                + "numer_lokalu='" + Convertions.StringToMysqlString(numerLokalu) + "', "
                +"kod_pocztowy='" + Convertions.StringToMysqlString(kodPocztowy) + "', "
                +"miejscowosc='" + Convertions.StringToMysqlString(miejscowosc) + "', "
                +"kraj='" + Convertions.StringToMysqlString(kraj) + "', "
                +"obywatelstwo='" + Convertions.StringToMysqlString(obywatelstwo) + "', "
                +"mail='" + Convertions.StringToMysqlString(mail) + "', "
                +"rodzaj='" + rodzaj + "', "
                +"tel='" + Convertions.StringToMysqlString(tel) + "', "
                +"fax='" + Convertions.StringToMysqlString(fax) + "', "
                +"nip='" + Convertions.StringToMysqlString(nip) + "', "
                +"pesel='" + Convertions.StringToMysqlString(pesel) + "', "
                +"regon='" + Convertions.StringToMysqlString(regon) + "', "
                +"rodzaj_dokumentu_tozsamosci='" + Convertions.StringToMysqlString(rodzajDokumentu) + "', "
                +"numer_dokumentu_tozsamosci='" + Convertions.StringToMysqlString(numerDokumentu) + "', "
                +"numer_konta='" + Convertions.StringToMysqlString(numerKonta) + "', "
                +"numer_rejestru_sadowego='" + Convertions.StringToMysqlString(numerRejestruSadowego) + "', "
                +"numer_swift='" + Convertions.StringToMysqlString(numerSwift) + "', "
                +"opis='" + Convertions.StringToMysqlString(opis) + "', "
                +"dodatkowe_informacje='" + Convertions.StringToMysqlString(dodatkoweInformacje) + "', "
                +"komentarz='" + Convertions.StringToMysqlString(komentarz) + "', "
                +"walidacja='" + Convertions.StringToMysqlString(walidacja) + "', "
                + "rodzaj_osoby='" + ((int)RodzajOsoby) + "', "
                + "siedziba_firmy='" + Convertions.StringToMysqlString(SiedzibaFirmy) + "', "
                + "krs='" + Convertions.StringToMysqlString(Krs) + "', "
                + "poczta='" + Convertions.StringToMysqlString(Poczta) + "', "
                + "kraj_nazwa='" + Convertions.StringToMysqlString(KrajNazwa) + "' "
                + "WHERE id_klienta='" + id + "'");
            }

            // The link is added after the main statement, so running the Queries in order writes
            // the klient row first. For example, id 15 with IdTerc 4 gives "REPLACE INTO
            // oiw_klient_terc VALUES(15,4)", and REPLACE overwrites a row clashing on a primary or
            // unique key instead of failing. When IdTerc is 0, nothing is written and an existing
            // link is left as it is.
            if(Terc.IdTerc>0 && id>0)
                q.Add("REPLACE INTO oiw_klient_terc VALUES(" + id + "," + Terc.IdTerc + ")");

            return q;
        }

        // static----------------------------------------------------------------
        /// <summary>
        /// Sprawdza w bazie danych ile odwołań do tego klienta znajduje się w tabeli opłata. Zwraca zero jeżeli nie znaleziono odwołań. Nie uwzględnia odwołań w tabeli oplata_podmiot.
        /// </summary>
        /// <param name="id">Id klienta</param>
        public static int ReferencesCount(long id)
        {
            // Counts oplata rows where the id appears in any of the five id_klienta_do_* columns.
            // A row naming the client in two columns counts once, because COUNT(*) counts rows,
            // not matches.
            string count = BD.SExQueryS("SELECT COUNT(*) FROM oplata WHERE " + id + " IN(id_klienta_do_sd, id_klienta_do_pcc, id_klienta_do_ug, id_klienta_do_os,id_klienta_do_odkw)");

            // An empty answer from BD.SExQueryS is treated as zero references. Any other
            // non-numeric text makes Convert.ToInt32 throw FormatException.
            if (count != "")
                return Convert.ToInt32(count);
            else
                return 0;
        }

        /// <summary>
        /// Usuwa obiekt z bazy danych
        /// </summary>
        /// <param name="id">Id klienta do usunięcia</param>
        public static void Delete(long id)
        {
            // Runs the delete at once, unlike GetDeleteQuery, which only returns the statement.
            // Nothing here calls ReferencesCount or removes the oiw_klient_terc link.
            BD.SExNonQuery("DELETE FROM klient WHERE id_klienta='" + id + "'");
        }

        /// <summary>
        /// Tworzy obiekt Klient na podstawie wiersza z tabeli danych
        /// </summary>
        public static Klient Create(DataRow wiersz)
        {
            try
            {
                // Maps columns by name, so the row must hold all 37 named columns or the DataRow
                // indexer throws. DBNull.ToString() gives an empty string, so NULL text columns
                // become "". A NULL rodzaj or rodzaj_osoby also becomes "", and Convert.ToInt32
                // then throws FormatException. Terc is not read from oiw_klient_terc and stays
                // empty.
                return new Klient(Convert.ToInt64(wiersz["id_klienta"].ToString()),
                wiersz["typ"].ToString(),
                wiersz["imie"].ToString(),
                wiersz["imie1"].ToString(),
                wiersz["imie2"].ToString(),
                wiersz["nazwisko"].ToString(),
                wiersz["nazwisko1"].ToString(),
                wiersz["nazwisko2"].ToString(),
                wiersz["nazwa"].ToString(),
                wiersz["ulica"].ToString(),
                wiersz["numer_domu"].ToString(),
                wiersz["numer_lokalu"].ToString(),
                wiersz["kod_pocztowy"].ToString(),
                wiersz["miejscowosc"].ToString(),
                wiersz["kraj"].ToString(),
                wiersz["obywatelstwo"].ToString(),
                wiersz["mail"].ToString(),
                Convert.ToInt32(wiersz["rodzaj"].ToString()),
                wiersz["tel"].ToString(),
                wiersz["fax"].ToString(),
                wiersz["nip"].ToString(),
                wiersz["pesel"].ToString(),
                wiersz["regon"].ToString(),
                wiersz["rodzaj_dokumentu_tozsamosci"].ToString(),
                wiersz["numer_dokumentu_tozsamosci"].ToString(),
                wiersz["numer_konta"].ToString(),
                wiersz["numer_rejestru_sadowego"].ToString(),
                wiersz["numer_swift"].ToString(),
                wiersz["opis"].ToString(),
                wiersz["dodatkowe_informacje"].ToString(),
                wiersz["komentarz"].ToString(),
                wiersz["walidacja"].ToString(),
                (RodzajOsobyEnum)Convert.ToInt32(wiersz["rodzaj_osoby"].ToString()),
                wiersz["siedziba_firmy"].ToString(),
                wiersz["krs"].ToString(),
                wiersz["poczta"].ToString(),
                wiersz["kraj_nazwa"].ToString());
            }
            catch(Exception e)
            {
                // Any failure in conversion or column lookup reaches the caller here, so no
                // partially filled Klient is ever returned.
                throw e;
            }
        }

        /// <summary>
        /// Tworzy obiekt korzystając z danych jakie znajdują sie w zmiennej reader w formacie obiektu MySQLDataReader
        /// </summary>
        public static Klient Create(MySQLDataReader reader)
        {
            try
            {
                // Uses the same column-to-parameter mapping as the DataRow overload, read by name
                // from the reader's current row. The two overloads must be changed together when a
                // column is added.
                return new Klient(Convert.ToInt64(reader["id_klienta"].ToString()),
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
                (RodzajOsobyEnum) Convert.ToInt32(reader["rodzaj_osoby"].ToString()),
                reader["siedziba_firmy"].ToString(),
                reader["krs"].ToString(),
                reader["poczta"].ToString(),
                reader["kraj_nazwa"].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Tworzy obiekt Klient odczytując dane o zadanym id z bazy danych
        /// </summary>
        public static Klient Create(long id)
        {
            try
            {
                // Selects exactly the columns that Create(DataRow) reads, so a column added there
                // must be added to this list too.
                DataTable dt = BD.SExQueryDT("SELECT id_klienta, typ, imie, imie1, imie2, nazwisko, nazwisko1, nazwisko2, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, kraj, obywatelstwo, mail, rodzaj, tel, fax, nip, pesel, regon, rodzaj_dokumentu_tozsamosci, numer_dokumentu_tozsamosci, numer_konta, numer_rejestru_sadowego, numer_swift, opis, dodatkowe_informacje, komentarz, walidacja, rodzaj_osoby, siedziba_firmy, krs, poczta, kraj_nazwa FROM Klient WHERE id_klienta='" + id + "'");

                Klient k;
                // When no row matches, this throws an Exception naming the id; when several rows
                // match, only the first is used.
                if (dt.Rows.Count > 0)
                {
                    k = Create(dt.Rows[0]);                    
                }
                else
                    throw new Exception("Klient: Błąd odczytu danych osoby o id równym '" + id + "'");

                return k;
            }
            catch(Exception e)
            {
                // Errors from BD, from Create(DataRow) and from the missing-row check all leave
                // through this rethrow.
                throw e;
            }
        }
    }
}
