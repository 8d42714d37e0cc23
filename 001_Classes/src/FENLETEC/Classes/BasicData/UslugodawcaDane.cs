/*
 * Holds one service provider's full record in memory: business address, contact and tax numbers,
 * residence address, notary personal data, card and document settings, six ug text fields, mail
 * settings, private-key details and up to two GIIF persons. Most values sit in private fields
 * behind plain get/set properties. The constructor fills every text field with an empty string or
 * a fixed default, and UslugodawcaDaneDB.Read(DataRow) later overwrites them column by column. The
 * mail and key properties are not among the columns that UslugodawcaDaneDB selects, updates or
 * inserts.
 */
using System;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Adds the full record on top of UslugodawcaDaneLite, whose idUslugodawcy, imie, nazwisko,
    /// nazwa, typ and aktywny fields the constructor below assigns directly.
    /// </summary>
    public sealed class UslugodawcaDane : UslugodawcaDaneLite
    {
        /// <summary>
        /// Business address parts; each maps to a uslugodawca column of the same name in snake case
        /// in UslugodawcaDaneDB, for example numerDomu to numer_domu and kodPocztowy to
        /// kod_pocztowy.
        /// </summary>
        private string ulica;
        private string numerDomu;
        private string numerLokalu;
        private string kodPocztowy;
        private string poczta;
        private string miejscowosc;
        private string gmina;
        private string powiat;
        private String wojewodztwo;
        /// <summary>
        /// Country; unlike the other business address fields it starts as "Polska" rather than
        /// empty.
        /// </summary>
        private String kraj;
        private String adres;
        /// <summary>
        /// Stored in column mail, and telefon in column tel; these two column names differ from
        /// their property names.
        /// </summary>
        private String email;
        private String telefon;
        private String nip;
        private String regon;
        private String numerKonta;
        /// <summary>
        /// Stored in numer_jednostki_organizacyjnej; the constructor starts it as "00000000" rather
        /// than empty.
        /// </summary>
        private String numerJednostki;
        /// <summary>
        /// First GIIF person. The constructor leaves it null, so it stays null until
        /// UslugodawcaDaneDB.Read finds at least one osoba_giif row or a caller assigns it;
        /// UslugodawcaDaneDB.Save needs it to be non-null.
        /// </summary>
        public OsobaGIIF OsobaGiiF1;
        /// <summary>
        /// Second GIIF person, filled only from a second osoba_giif row; Save checks it for null
        /// and skips it when absent.
        /// </summary>
        public OsobaGIIF OsobaGiiF2;
        /// <summary>
        /// Stored in oznaczenie_instytucji_obowiazanej; starts as "00000".
        /// </summary>
        private String oznaczenieIO;
        /// <summary>
        /// Paths stored in sciezka_do_zapisu and sciezka_do_aplikacji; the constructor gives both
        /// defaults under C:\xml\.
        /// </summary>
        private String sciezkaZapisu;
        private String sciezkaAplikacji;
        /// <summary>
        /// Stored in przedrostek_numeru_dokumentu; starts as "RA/".
        /// </summary>
        private String przedrostekNumeruDokumentu;
        /// <summary>
        /// Card fields stored in miejscowosc_karty through kraj_b_karty; apart from the place,
        /// which starts empty, they start as "PLN" or "PL".
        /// </summary>
        private String miejscowoscKarty;
        private String jednostkaKarty;
        private String obywatelstwoPWDKarty;
        private String krajPWDKarty;
        private String krajPWJDKarty;
        private String krajBKarty;
        /// <summary>
        /// Residence address, a second address set beside the business one, mapped to the matching
        /// *_zamieszkania columns; all of them start empty.
        /// </summary>
        private String wojewodztwoZamieszkania;
        private String powiatZamieszkania;
        private String gminaZamieszkania;
        private String ulicaZamieszkania;
        private String nrDomuZamieszkania;
        private String nrLokaluZamieszkania;
        private String miejscowoscZamieszkania;
        private String kodPocztowyZamieszkania;
        private String pocztaZamieszkania;
        private DateTime dataUrodzeniaNotariusza;
        private String imieOjcaNotariusza;
        private String imieMatkiNotariusza;
        private String peselNotariusza;
        /// <summary>
        /// Six free-text fields mapped to columns ug01 to ug06; the constructor gives them Polish
        /// text defaults that a stored row replaces when read.
        /// </summary>
        private String uG01;
        private String uG02;
        private String uG03;
        private String uG04;
        private String uG05;
        private String uG06;
        /// <summary>
        /// Public field used by the constructor, Read(DataRow) and both queries for the notary's
        /// birth date. It starts as 1 January 1900; UpdateQuery writes it as yyyy-MM-dd text,
        /// InsertQuery through Convertions.DateRToM.
        /// </summary>
        public DateTime DataUrodzeniaNotariusza;

        /// <summary>
        /// The properties from here on pass values straight to and from the fields above, with no
        /// trimming, validation or null check.
        /// </summary>
        public string Ulica
        {
            get { return ulica; }
            set { this.ulica = value; }
        }
        public string NumerDomu
        {
            get { return numerDomu; }
            set { this.numerDomu = value; }
        }
        public string NumerLokalu
        {
            get { return numerLokalu; }
            set { this.numerLokalu = value; }
        }
        public string KodPocztowy
        {
            get { return kodPocztowy; }
            set { this.kodPocztowy = value; }
        }
        public string Poczta
        {
            get { return poczta; }
            set { this.poczta = value; }
        }
        public string Miejscowosc
        {
            get { return miejscowosc; }
            set { this.miejscowosc = value; }
        }
        public string Gmina
        {
            get { return gmina; }
            set { this.gmina = value; }
        }
        public string Powiat
        {
            get { return powiat; }
            set { this.powiat = value; }
        }
        public String Wojewodztwo
        {
            get { return wojewodztwo; }
            set { this.wojewodztwo = value; }
        }
        public String Kraj
        {
            get { return kraj; }
            set { this.kraj = value; }
        }
        public String Adres
        {
            get { return adres; }
            set { this.adres = value; }
        }
        public String Email
        {
            get { return email; }
            set { this.email = value; }
        }
        public String Telefon
        {
            get { return telefon; }
            set { this.telefon = value; }
        }
        public String Nip
        {
            get { return nip; }
            set { this.nip = value; }
        }
        public String Regon
        {
            get { return regon; }
            set { this.regon = value; }
        }
        public String NumerKonta
        {
            get { return numerKonta; }
            set { this.numerKonta = value; }
        }
        public String NumerJednostki
        {
            get { return numerJednostki; }
            set { this.numerJednostki = value; }
        }
        public String OznaczenieIO
        {
            get { return oznaczenieIO; }
            set { this.oznaczenieIO = value; }
        }
        public String SciezkaZapisu
        {
            get { return sciezkaZapisu; }
            set { this.sciezkaZapisu = value; }
        }
        public String SciezkaAplikacji
        {
            get { return sciezkaAplikacji; }
            set { this.sciezkaAplikacji = value; }
        }
        public String PrzedrostekNumeruDokumentu
        {
            get { return przedrostekNumeruDokumentu; }
            set { this.przedrostekNumeruDokumentu = value; }
        }
        public String MiejscowoscKarty
        {
            get { return miejscowoscKarty; }
            set { this.miejscowoscKarty = value; }
        }
        public String JednostkaKarty
        {
            get { return jednostkaKarty; }
            set { this.jednostkaKarty = value; }
        }
        public String ObywatelstwoPWDKarty
        {
            get { return obywatelstwoPWDKarty; }
            set { this.obywatelstwoPWDKarty = value; }
        }
        public String KrajPWDKarty
        {
            get { return krajPWDKarty; }
            set { this.krajPWDKarty = value; }
        }
        public String KrajPWJDKarty
        {
            get { return krajPWJDKarty; }
            set { this.krajPWJDKarty = value; }
        }
        public String KrajBKarty
        {
            get { return krajBKarty; }
            set { this.krajBKarty = value; }
        }
        public String WojewodztwoZamieszkania
        {
            get { return wojewodztwoZamieszkania; }
            set { this.wojewodztwoZamieszkania = value; }
        }
        public String PowiatZamieszkania
        {
            get { return powiatZamieszkania; }
            set { this.powiatZamieszkania = value; }
        }
        public String GminaZamieszkania
        {
            get { return gminaZamieszkania; }
            set { this.gminaZamieszkania = value; }
        }
        public String UlicaZamieszkania
        {
            get { return ulicaZamieszkania; }
            set { this.ulicaZamieszkania = value; }
        }
        public String NrDomuZamieszkania
        {
            get { return nrDomuZamieszkania; }
            set { this.nrDomuZamieszkania = value; }
        }
        public String NrLokaluZamieszkania
        {
            get { return nrLokaluZamieszkania; }
            set { this.nrLokaluZamieszkania = value; }
        }
        public String MiejscowoscZamieszkania
        {
            get { return miejscowoscZamieszkania; }
            set { this.miejscowoscZamieszkania = value; }
        }
        public String KodPocztowyZamieszkania
        {
            get { return kodPocztowyZamieszkania; }
            set { this.kodPocztowyZamieszkania = value; }
        }
        public String PocztaZamieszkania
        {
            get { return pocztaZamieszkania; }
            set { this.pocztaZamieszkania = value; }
        }


      

        public String ImieOjcaNotariusza
        {
            get { return imieOjcaNotariusza; }
            set { this.imieOjcaNotariusza = value; }
        }
        public String ImieMatkiNotariusza
        {
            get { return imieMatkiNotariusza; }
            set { this.imieMatkiNotariusza = value; }
        }
        public String PeselNotariusza
        {
            get { return peselNotariusza; }
            set { this.peselNotariusza = value; }
        }
        public string UG01
        {
            get { return uG01; }
            set { uG01 = value; }
        }
        public string UG02
        {
            get { return uG02; }
            set { uG02 = value; }
        }
        public string UG03
        {
            get { return uG03; }
            set { uG03 = value; }
        }
        public string UG04
        {
            get { return uG04; }
            set { uG04 = value; }
        }
        public string UG05
        {
            get { return uG05; }
            set { uG05 = value; }
        }
        public string UG06
        {
            get { return uG06; }
            set { uG06 = value; }
        }


        /// <summary>
        /// Mail sending settings as auto-properties; the constructor starts them with
        /// MailSerwerType.Internal, empty texts, port 0 and authentication off.
        /// </summary>
        public MailSerwerType MailSerwerTyp { get; set; }
        public string MailZwrotny { get; set; }
        public string MailSMTP { get; set; }
        public int MailPort { get; set; }
        public bool MailUwierzytenianie { get; set; }
        public string MailLogin { get; set; }
        public string MailHaslo { get; set; }


        /// <summary>
        /// Key location and identity; PrivateKeyInfo combines the name and serial, and all three
        /// start as empty strings.
        /// </summary>
        public string GiifPulicKeyDir { get; set; }
        public string PrivateKeySerial { get; set; }
        public string PrivateKeyName { get; set; }
        /// <summary>
        /// Read-only label built from the key name and serial. Example: name "Klucz" and serial
        /// "A1" give "Klucz (SN:A1)"; an empty name gives "&lt;Pusta nazwa&gt; (SN:A1)".
        /// </summary>
        public string PrivateKeyInfo { get {

            // Length is read directly, so PrivateKeyName must not be null; the constructor's empty
            // string takes the second branch.
            if (this.PrivateKeyName.Length > 0)
                return this.PrivateKeyName + " (SN:" + this.PrivateKeySerial + ")";
                else
                return "<Pusta nazwa> (SN:" + this.PrivateKeySerial + ")";
            
                
                } 
        }

        /// <summary>
        /// Gives every text field a known value so that none starts as null; OsobaGiiF1 and
        /// OsobaGiiF2 are left null.
        /// </summary>
        public UslugodawcaDane()
            : base()
        {
            // Inherited fields from UslugodawcaDaneLite. The id starts at 0, and Save inserts a
            // new row whenever IdUslugodawcy is not above 0; aktywny starts true.
            this.idUslugodawcy = 0;
            this.imie = "";
            this.nazwisko = "";
            this.nazwa = "";
            this.typ = 0;
            this.aktywny = true;
            this.ulica = "";
            this.numerDomu = "";
            this.numerLokalu = "";
            this.kodPocztowy = "";
            this.poczta = "";
            this.miejscowosc = "";
            this.gmina = "";
            this.powiat = "";
            this.wojewodztwo = "";
            this.kraj = "Polska";
            this.adres = "";
            this.email = "";
            this.telefon = "";
            this.nip = "";
            this.regon = "";
            this.numerKonta = "";
            this.numerJednostki = "00000000";
            this.oznaczenieIO = "00000";
            this.sciezkaZapisu = "C:\\xml\\";
            this.sciezkaAplikacji = "C:\\xml\\securefile.exe";
            this.przedrostekNumeruDokumentu = "RA/";
            this.miejscowoscKarty = "";
            this.jednostkaKarty = "PLN";
            this.obywatelstwoPWDKarty = "PL";
            this.krajPWDKarty = "PL";
            this.krajPWJDKarty = "PL";
            this.krajBKarty = "PL";
            this.wojewodztwoZamieszkania = "";
            this.powiatZamieszkania = "";
            this.gminaZamieszkania = "";
            this.ulicaZamieszkania = "";
            this.nrDomuZamieszkania = "";
            this.nrLokaluZamieszkania = "";
            this.miejscowoscZamieszkania = "";
            this.kodPocztowyZamieszkania = "";
            this.pocztaZamieszkania = "";
            // Until Read replaces it, 1900-01-01 is the birth date that UpdateQuery and
            // InsertQuery would write.
            this.DataUrodzeniaNotariusza = new DateTime (1900,1,1);
            this.imieOjcaNotariusza = "";
            this.imieMatkiNotariusza = "";
            this.peselNotariusza = "";
            // Default texts for the six ug fields; Read(DataRow) overwrites them with whatever
            // columns ug01 to ug06 hold, including empty strings.
            this.uG01 = "dnia";
            this.uG02 = "Urząd";
            this.uG03 = "Nr karty kontrolnej 1";
            this.uG04 = "INFORMACJA";
            this.uG05 = "o należnościach wpłaconych przez płatnika z tytułu opłaty skarbowej";
            this.uG06 = "Oświadczam, że powyższa kwota zgodna jest z kwotą wkazaną w prowadzonym rejestrze";
            // Mail defaults: internal server type, no return address or SMTP host, port 0, no
            // login.
            this.MailSerwerTyp = MailSerwerType.Internal;
            this.MailZwrotny = "";
            this.MailSMTP = "";
            this.MailPort = 0;
            this.MailUwierzytenianie = false;
            this.MailLogin = "";
            this.MailHaslo = "";

            this.GiifPulicKeyDir = "";
            this.PrivateKeySerial = "";
            this.PrivateKeyName = "";
        }
    }
}
