/*
 * Loads, holds and writes back one row of the Uslugodawca table. The row holds identity and
 * address data, a second residence address, card values, the UG texts, mail-server settings, key
 * and certificate metadata and calendar settings. The static Create overloads run a SELECT over
 * one fixed column list, and Create(DataRow) turns each column into the matching positional
 * parameter of the long constructor, which every other constructor chains into. That constructor
 * also searches the disk for a sigiif.cer file when the stored GIIF path is not an existing file,
 * so building an instance can change GiifPulicKeyDir and the GIIF validity dates. Save never
 * touches the database itself; it returns a Queries object holding an INSERT when id is 0 and an
 * UPDATE of that id otherwise.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DigitalSign;
namespace FENLETEC.Classes.DataBase;
/// <summary>
/// Mutable holder with no database connection of its own. Reading goes through the static Create
/// overloads, and writing goes through the statement returned by Save. The id set at construction
/// decides which statement Save builds.
/// </summary>
public sealed class Uslugodawca{
    /// <summary>
    /// Reads the first stored row; LIMIT 0,1 returns at most one row, so any further rows are
    /// ignored. With an empty table it returns the default instance, whose id is 0, so a later Save
    /// on it produces an INSERT. Exceptions from the query or from converting the row reach the
    /// caller through the catch.
    /// </summary>
    public static Uslugodawca Create(){try{
        // This column list must stay in step with the names read in Create(DataRow) and with both
        // statements in Save. A column read by name there but missing here makes the DataRow
        // indexer throw.
        var row = FENLETEC.DB.BD.SExQueryDT("SELECT id_uslugodawcy, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, poczta, miejscowosc, gmina, powiat, wojewodztwo, kraj, adres, mail, tel, nip, regon, numer_konta, numer_jednostki_organizacyjnej, oznaczenie_instytucji_obowiazanej, sciezka_do_zapisu, sciezka_do_aplikacji, przedrostek_numeru_dokumentu, miejscowosc_karty, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, nr_domu_zamieszkania, nr_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, poczta_zamieszkania, data_urodzenia_notariusza, imie_ojca_notariusza, imie_matki_notariusza, pesel_notariusza, ug01, ug02, ug03, ug04, ug05, ug06, mail_serwer_typ, mail_zwrotny, mail_smtp, mail_port, mail_uwierzytenianie, mail_login, mail_haslo, giif_pulic_key_dir, private_key_serial, private_key_name, user_kars, pass_kars, kodus_id, KalendarzWidoczny, KalendarzKolor, PrivateKeyNotBefore, PrivateKeyNotAfter, GiifKeyNotBefore, GiifKeyNotAfter FROM Uslugodawca LIMIT 0,1");
        if(row.Rows.Count > 0)return Create(row.Rows[0]);
        else return new Uslugodawca();
    }
    catch (Exception ex){
        throw ex;
    }}
    /// <summary>
    /// Loads the row whose id_uslugodawcy equals id; because id is a long, its string form holds
    /// only digits and an optional minus sign. When no row matches it returns the default instance
    /// with id 0, not null. Save on that result therefore inserts a new row instead of updating the
    /// requested id.
    /// </summary>
    public static Uslugodawca Create(long id)
    {
        try
        {
            var row = FENLETEC.DB.BD.SExQueryDT("SELECT id_uslugodawcy, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, poczta, miejscowosc, gmina, powiat, wojewodztwo, kraj, adres, mail, tel, nip, regon, numer_konta, numer_jednostki_organizacyjnej, oznaczenie_instytucji_obowiazanej, sciezka_do_zapisu, sciezka_do_aplikacji, przedrostek_numeru_dokumentu, miejscowosc_karty, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, nr_domu_zamieszkania, nr_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, poczta_zamieszkania, data_urodzenia_notariusza, imie_ojca_notariusza, imie_matki_notariusza, pesel_notariusza, ug01, ug02, ug03, ug04, ug05, ug06, mail_serwer_typ, mail_zwrotny, mail_smtp, mail_port, mail_uwierzytenianie, mail_login, mail_haslo, giif_pulic_key_dir, private_key_serial, private_key_name, user_kars, pass_kars, kodus_id, KalendarzWidoczny, KalendarzKolor, PrivateKeyNotBefore, PrivateKeyNotAfter, GiifKeyNotBefore, GiifKeyNotAfter FROM Uslugodawca WHERE id_uslugodawcy='" + id.ToString() + "'");
            if (row.Rows.Count > 0)return Create(row.Rows[0]);
            else return new Uslugodawca();
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    /// <summary>
    /// Maps one row into the long constructor, argument by argument in declaration order. Every
    /// value passes through ToString(), so a database NULL arrives as an empty string.
    /// Convert.ToInt64 and Convert.ToInt32 throw FormatException on an empty or non-numeric string,
    /// so id_uslugodawcy, kodus_id and mail_port must hold numbers for the row to load. The date
    /// and enum columns go through Convertions helpers.
    /// </summary>
    public static Uslugodawca Create(System.Data.DataRow reader)
    {
        // mail_uwierzytenianie becomes true only for exactly "Y", and KalendarzWidoczny only for
        // exactly "1". Any other value, including lower-case "y" or NULL, gives false. Save writes
        // "Y"/"N" and "1"/"0", so these flags survive a save and reload unchanged.
        return new Uslugodawca(Convert.ToInt64(reader["id_uslugodawcy"].ToString()),
            reader["imie"].ToString(), reader["nazwisko"].ToString(), reader["nazwa"].ToString(),
            reader["ulica"].ToString(), reader["numer_domu"].ToString(), reader["numer_lokalu"].ToString(),
            reader["kod_pocztowy"].ToString(), reader["poczta"].ToString(), reader["miejscowosc"].ToString(),
            reader["gmina"].ToString(), reader["powiat"].ToString(), reader["wojewodztwo"].ToString(),
            reader["kraj"].ToString(), reader["adres"].ToString(), reader["mail"].ToString(),
            reader["tel"].ToString(), reader["nip"].ToString(), reader["regon"].ToString(),
            reader["numer_konta"].ToString(), reader["numer_jednostki_organizacyjnej"].ToString(), reader["oznaczenie_instytucji_obowiazanej"].ToString(),
            reader["sciezka_do_zapisu"].ToString(), reader["sciezka_do_aplikacji"].ToString(), reader["przedrostek_numeru_dokumentu"].ToString(),
            reader["miejscowosc_karty"].ToString(), reader["jednostka_karty"].ToString(),
            reader["obywatelstwo_pwd_karty"].ToString(), reader["kraj_pwd_karty"].ToString(), reader["kraj_pwjd_karty"].ToString(),
            reader["kraj_b_karty"].ToString(), reader["wojewodztwo_zamieszkania"].ToString(), reader["powiat_zamieszkania"].ToString(),
            reader["gmina_zamieszkania"].ToString(), reader["ulica_zamieszkania"].ToString(), reader["nr_domu_zamieszkania"].ToString(),
            reader["nr_lokalu_zamieszkania"].ToString(), reader["miejscowosc_zamieszkania"].ToString(), reader["kod_pocztowy_zamieszkania"].ToString(),
            reader["poczta_zamieszkania"].ToString(), Convertions.DateMToR(reader["data_urodzenia_notariusza"].ToString()), reader["imie_ojca_notariusza"].ToString(),
            reader["imie_matki_notariusza"].ToString(), reader["pesel_notariusza"].ToString(), reader["ug01"].ToString(),
            reader["ug02"].ToString(), reader["ug03"].ToString(), reader["ug04"].ToString(),
            reader["ug05"].ToString(), reader["ug06"].ToString(),
            Convertions.ToEnum<MailSerwerType>(reader["mail_serwer_typ"].ToString()), reader["mail_zwrotny"].ToString(), reader["mail_smtp"].ToString(),
            Convert.ToInt32(reader["mail_port"].ToString()), reader["mail_uwierzytenianie"].ToString()=="Y"?true:false, reader["mail_login"].ToString(),
            reader["mail_haslo"].ToString(), reader["giif_pulic_key_dir"].ToString(), reader["private_key_serial"].ToString(),
            reader["private_key_name"].ToString(), reader["user_kars"].ToString(), reader["pass_kars"].ToString(),
            Convert.ToInt64(reader["kodus_id"].ToString()), reader["KalendarzWidoczny"].ToString()=="1", Convertions.ToInt(reader["KalendarzKolor"].ToString(),true),
            Convertions.DateTimeMToR(reader["PrivateKeyNotBefore"].ToString()), Convertions.DateTimeMToR(reader["PrivateKeyNotAfter"].ToString()), Convertions.DateTimeMToR(reader["GiifKeyNotBefore"].ToString()),
            Convertions.DateTimeMToR(reader["GiifKeyNotAfter"].ToString())
            );
    }

    /// <summary>
    /// Default instance with id 0. It sets kraj to "Polska", default save and application paths,
    /// the document prefix "RA/", "PLN" and "PL" for the card fields, and preset text for UG01 to
    /// UG06. Mail uses the Internal server type with port 0 and no authentication, the calendar is
    /// hidden with colour 0, and one fixed parsed date fills the birth date and all four key dates.
    /// Because GiifPulicKeyDir is "" here, File.Exists is false, so constructing a default instance
    /// always runs the sigiif.cer search.
    /// </summary>
    public Uslugodawca(): this(0, "", "", "", "", "", "", "", "", "", "", "", "", "Polska", "", "", "", "", "", "", "00000000", "00000", "C:\\xml\\",
            "C:\\xml\\securefile.exe", "RA/", "", "PLN",
            "PL", "PL", "PL", "PL",
            "","","","","","","","",
            "",DateTime.Parse("1930-01-01"),"","","","dnia",
            "Urząd","Nr karty kontrolnej 1","INFORMACJA","o należnościach wpłaconych przez płatnika z tytułu opłaty skarbowej","Oświadczam, że powyższa kwota zgodna jest z kwotą wkazaną w prowadzonym rejestrze",
            MailSerwerType.Internal, "", "", 0, false, "", "",
            "", "", "", "", "",
            0, false, 0,
            DateTime.Parse("1930-01-01"), DateTime.Parse("1930-01-01"), DateTime.Parse("1930-01-01"), DateTime.Parse("1930-01-01")) { }

    /// <summary>
    /// All callers pass arguments positionally: Create(DataRow), the default constructor and the
    /// copy constructor. Many adjacent parameters are strings, so swapping two compiles silently
    /// and stores values in the wrong fields. Some names change on the way in: tel goes to telefon,
    /// kodus_id to UrzadSkarbowy and kalendarzKolor to KalendarzColorARGB.
    /// </summary>
    public Uslugodawca(long id, string imie, string nazwisko, string nazwa, string ulica, string numerDomu,
                       string numerLokalu, string kodPocztowy, string poczta, string miejscowosc, string gmina, string powiat, string wojewodztwo, string kraj, string adres, string email, string tel, string nip,
                       string regon, string numerKonta, string numerJednostki, string oznaczenieIO, string sciezkaZapisu,
                       string sciezkaAplikacji, string przedrostekNumeruDokumentu, string miejscowoscKarty,
                       string jednostkaKarty, string obywatelstwoPWDKarty, string krajPWDKarty, string krajPWJDKarty,
                       string krajBKarty, string wojewodztwoZamieszkania, string powiatZamieszkania, string gminaZamieszkania,
                       string ulicaZamieszkania, string nrDomuZamieszkania, string nrLokaluZamieszkania,
                       string miejscowoscZamieszkania, string kodPocztowyZamieszkania,
                       string pocztaZamieszkania, DateTime dataUrodzeniaNotariusza, string imieOjcaNotariusza, string imieMatkiNotariusza,
                       string peselNotariusza, string UG01, string UG02, string UG03, string UG04, string UG05, string UG06,
                       MailSerwerType mailSerwerTyp, string mailZwrotny, string mailSMTP, int mailPort, bool mailUwierzytenianie,
                       string mailLogin, string mailHaslo, string giifPulicKeyDir, string privateKeySerial, string privateKeyName,
                       string userKars, string passKars, long kodus_id,bool kalendarzWidoczny,int kalendarzKolor,
                       DateTime privateKeyNotBefore, DateTime privateKeyNotAfter, DateTime giifKeyNotBefore, DateTime giifKeyNotAfter)
    {
        // Values are stored as given, with no null checks. imie, nazwisko, PrivateKeyName,
        // GiifPulicKeyDir, sciezkaZapisu and sciezkaAplikacji must not be null. NazwaId, the two
        // Info properties and Save call Length or Replace on them and would throw
        // NullReferenceException.
        this.id = id;this.imie = imie;this.nazwisko = nazwisko;this.nazwa = nazwa;this.ulica = ulica;
        this.numerDomu = numerDomu;this.numerLokalu = numerLokalu;
        this.kodPocztowy = kodPocztowy;this.poczta = poczta;this.miejscowosc = miejscowosc;this.gmina = gmina;this.powiat = powiat;
        this.wojewodztwo = wojewodztwo;this.kraj = kraj;this.adres = adres;this.email = email;telefon = tel;this.nip = nip;this.regon = regon;
        this.numerKonta = numerKonta;this.numerJednostki = numerJednostki;this.oznaczenieIO = oznaczenieIO;this.sciezkaZapisu = sciezkaZapisu;
        this.sciezkaAplikacji = sciezkaAplikacji;
        this.przedrostekNumeruDokumentu = przedrostekNumeruDokumentu;this.miejscowoscKarty = miejscowoscKarty;this.jednostkaKarty = jednostkaKarty;
        this.obywatelstwoPWDKarty = obywatelstwoPWDKarty;this.krajPWDKarty = krajPWDKarty;
        this.krajPWJDKarty = krajPWJDKarty;this.krajBKarty = krajBKarty;
        this.wojewodztwoZamieszkania = wojewodztwoZamieszkania;
        this.powiatZamieszkania = powiatZamieszkania;this.gminaZamieszkania = gminaZamieszkania;this.ulicaZamieszkania = ulicaZamieszkania;
        this.nrDomuZamieszkania = nrDomuZamieszkania;this.nrLokaluZamieszkania = nrLokaluZamieszkania;
        this.miejscowoscZamieszkania = miejscowoscZamieszkania;
        this.kodPocztowyZamieszkania = kodPocztowyZamieszkania;this.pocztaZamieszkania = pocztaZamieszkania;
        this.dataUrodzeniaNotariusza = dataUrodzeniaNotariusza;this.imieOjcaNotariusza = imieOjcaNotariusza;
        this.imieMatkiNotariusza = imieMatkiNotariusza;
        this.peselNotariusza = peselNotariusza;this.UG01 = UG01;this.UG02 = UG02;this.UG03 = UG03;this.UG04 = UG04;this.UG05 = UG05;
        this.UG06 = UG06;this.MailSerwerTyp = mailSerwerTyp;this.MailZwrotny = mailZwrotny;
        this.MailSMTP = mailSMTP;
        this.MailPort = mailPort;
        this.MailUwierzytenianie = mailUwierzytenianie;this.MailLogin = mailLogin;this.MailHaslo = mailHaslo;
        this.GiifPulicKeyDir = giifPulicKeyDir;this.PrivateKeySerial = privateKeySerial;
        this.PrivateKeyName = privateKeyName;
        // The GIIF dates must be assigned before the file check below, so that a certificate found
        // there can overwrite them. Moving these assignments after that block would discard the
        // certificate's dates.
        this.PrivateKeyNotAfter = privateKeyNotAfter;this.PrivateKeyNotBefore = privateKeyNotBefore;
        this.GiifKeyNotAfter = giifKeyNotAfter;this.GiifKeyNotBefore = giifKeyNotBefore;

        // The search runs only when the stored path is not an existing file. A valid stored path
        // keeps the dates that were passed in, even if they differ from the certificate in that
        // file. File.Exists returns false for null or empty paths, so a blank setting also
        // triggers the search. The check runs on every construction, including Create and the copy
        // constructor, so each new instance may touch the disk.
        if (!File.Exists(this.GiifPulicKeyDir))
        {
            // The first candidate is sigiif.cer directly inside
            // RepertoriumConfiguration2.SavePath, joined with a single backslash. If that file is
            // absent, the fixed folder on the next branch is tried instead.
            string certPath = RepertoriumConfiguration2.SavePath + "\\sigiif.cer";
            if (!File.Exists(certPath))
            {
                certPath = "C:\\Notaris\\Certyfikaty\\sigiif.cer";
            }
            // If neither candidate exists, GiifPulicKeyDir keeps the missing path it was given and
            // the dates stay as passed. When one exists, the path is replaced before the
            // certificate is read. If reading returns null, the instance then points at the found
            // file but still carries the passed dates.
            if (File.Exists(certPath)){
                this.GiifPulicKeyDir = certPath;
                X509Certificate2 x509Cert = Crypto.ReadCertFromFile(certPath, "");
                // NotBefore and NotAfter of X509Certificate2 are given in local time. The values
                // stored here therefore follow the machine's time zone, and Save writes them back
                // through Convertions.DateTimeRToM.
                if (x509Cert != null)
                {
                    this.GiifKeyNotBefore = x509Cert.NotBefore;
                    this.GiifKeyNotAfter = x509Cert.NotAfter;
                }
            }
        }
        this.UserKars = userKars;
        this.PassKars = passKars;
        // UrzadSkarbowy holds the kodus_id column value, and Save writes it back to kodus_id.
        // KalendarzColorARGB likewise round-trips through the KalendarzKolor column.
        this.UrzadSkarbowy = kodus_id;
        this.KalendarzWidoczny = kalendarzWidoczny;
        this.KalendarzColorARGB = kalendarzKolor;
    }
    /// <summary>
    /// Passes every value through the main constructor, so the copy keeps the same id, and Save on
    /// it updates the same row. The certificate search runs again, so if the source's
    /// GiifPulicKeyDir no longer exists, the copy may end up with a different path and dates than
    /// the source. All values are strings, value types or an enum, so the copy shares no mutable
    /// state with the source.
    /// </summary>
    public Uslugodawca(Uslugodawca uslugodawca) : this(uslugodawca.id, uslugodawca.imie, uslugodawca.nazwisko, uslugodawca.nazwa, uslugodawca.ulica, uslugodawca.numerDomu,
                      uslugodawca.numerLokalu, uslugodawca.kodPocztowy, uslugodawca.poczta, uslugodawca.miejscowosc, uslugodawca.gmina,
                      uslugodawca.powiat, uslugodawca.wojewodztwo, uslugodawca.kraj, uslugodawca.adres, uslugodawca.email,
                      uslugodawca.telefon, uslugodawca.nip, uslugodawca.regon, uslugodawca.numerKonta,
                      uslugodawca.numerJednostki, uslugodawca.oznaczenieIO, uslugodawca.sciezkaZapisu,
                      uslugodawca.sciezkaAplikacji, uslugodawca.przedrostekNumeruDokumentu, uslugodawca.miejscowoscKarty,
                      uslugodawca.jednostkaKarty, uslugodawca.obywatelstwoPWDKarty, uslugodawca.KrajPWDKarty, uslugodawca.krajPWJDKarty,
                      uslugodawca.krajBKarty, uslugodawca.wojewodztwoZamieszkania, uslugodawca.powiatZamieszkania, uslugodawca.gminaZamieszkania,
                      uslugodawca.ulicaZamieszkania, uslugodawca.nrDomuZamieszkania, uslugodawca.nrLokaluZamieszkania,
                      uslugodawca.miejscowoscZamieszkania, uslugodawca.kodPocztowyZamieszkania,
                      uslugodawca.pocztaZamieszkania, uslugodawca.dataUrodzeniaNotariusza, uslugodawca.imieOjcaNotariusza, uslugodawca.imieMatkiNotariusza,
                      uslugodawca.peselNotariusza, uslugodawca.UG01, uslugodawca.UG02, uslugodawca.UG03, uslugodawca.UG04, uslugodawca.UG05, uslugodawca.UG06,
                      uslugodawca.MailSerwerTyp, uslugodawca.MailZwrotny, uslugodawca.MailSMTP,
                      uslugodawca.MailPort, uslugodawca.MailUwierzytenianie, uslugodawca.MailLogin,
                      uslugodawca.MailHaslo, uslugodawca.GiifPulicKeyDir, uslugodawca.PrivateKeySerial,
                      uslugodawca.PrivateKeyName,
                      uslugodawca.UserKars, uslugodawca.PassKars, uslugodawca.UrzadSkarbowy, uslugodawca.KalendarzWidoczny, uslugodawca.KalendarzColorARGB,
                      uslugodawca.PrivateKeyNotBefore, uslugodawca.PrivateKeyNotAfter, uslugodawca.GiifKeyNotBefore, uslugodawca.GiifKeyNotAfter) { }



    /// <summary>
    /// Backing fields for the properties below. id has no setter, so it cannot change after
    /// construction, and the INSERT/UPDATE choice in Save is fixed for each instance. poczta is a
    /// public field with no property, so callers read and assign it directly.
    /// </summary>
    private long id;private string imie;private string nazwisko;private string nazwa;private string ulica;private string numerDomu;
    public string poczta;private string numerLokalu;
    private string kodPocztowy;
    private string miejscowosc;
    private string gmina;
    private string powiat;
    private string wojewodztwo;
    private string kraj;
    private string adres;
    private string email;
    private string telefon;
    private string nip;
    private string regon;
    private string numerKonta;
    private string numerJednostki;
    private string oznaczenieIO;
    private string sciezkaZapisu;
    private string sciezkaAplikacji;
    private string przedrostekNumeruDokumentu;

    /// <summary>
    /// Card values, written back to the *_karty columns.
    /// </summary>
    private string miejscowoscKarty;
    private string jednostkaKarty;
    private string obywatelstwoPWDKarty;
    private string krajPWDKarty;
    private string krajPWJDKarty;
    private string krajBKarty;
    
    /// <summary>
    /// A second address kept apart from the address fields above, written back to the
    /// *_zamieszkania columns.
    /// </summary>
    private string wojewodztwoZamieszkania;
    private string powiatZamieszkania;
    private string gminaZamieszkania;
    private string ulicaZamieszkania;
    private string nrDomuZamieszkania;
    private string nrLokaluZamieszkania;
    private string miejscowoscZamieszkania;
    private string kodPocztowyZamieszkania;
    private string pocztaZamieszkania;
    /// <summary>
    /// Public fields without properties, assigned directly by callers. Save writes
    /// dataUrodzeniaNotariusza as yyyy-MM-dd, so only the date part is stored and any time part is
    /// lost.
    /// </summary>
    public System.DateTime dataUrodzeniaNotariusza;
    public string imieOjcaNotariusza;
    public string imieMatkiNotariusza;
    public string peselNotariusza;
    /// <summary>
    /// Plain text values persisted to the ug01 to ug06 columns. Only the default constructor gives
    /// them preset content.
    /// </summary>
    public string UG01;
    public string UG02;
    public string UG03;
    public string UG04;
    public string UG05;
    public string UG06;
    /// <summary>
    /// Read-only. The value 0 marks an instance not yet stored, which makes Save emit an INSERT.
    /// </summary>
    public long IdUslugodawcy {
         get { return id; }
    }
    public string Imie {
        get { return imie; }
        set { imie = value; }
    }
    public string Nazwisko {
        get { return nazwisko; }
        set { nazwisko = value; }
    }

    public string Nazwa { get { return nazwa; } set { nazwa = value; } }
    /// <summary>
    /// Uses both names only when both are non-empty. For example, imie "A" and nazwisko "B" give "A
    /// B", while imie "A" with an empty nazwisko falls back to nazwa. An empty nazwa then yields an
    /// empty string.
    /// </summary>
    public string NazwaId{get{
        if(imie.Length>0 && nazwisko.Length>0)return imie + " " + nazwisko;
        else return nazwa;
    }}
    public string Ulica {
        get { return ulica; }
        set { ulica = value; }
    }
    public string NumerDomu {
        get { return numerDomu; }
        set { numerDomu = value; }
    }
    public string NumerLokalu {
        get { return numerLokalu; }
        set { numerLokalu= value; }
    }
    public string KodPocztowy {
        get { return kodPocztowy; }
        set { kodPocztowy = value; }
    }
    public string Miejscowosc {
        get { return miejscowosc; }
        set { miejscowosc = value; }
    }
    public string Gmina {
        get { return gmina; }
        set { gmina = value; }
    }
    public string Powiat {
        get { return powiat; }
        set { powiat = value; }
    }
    public string Wojewodztwo {
        get { return wojewodztwo; }
        set { wojewodztwo = value; }
    }
    public string Kraj {
        get { return kraj; }
        set { kraj = value; }
    }
    public string Adres {
        get { return adres; }
        set { adres = value; }
    }
    public string Email {
        get { return email; }
        set { email = value; }
    }
    public string Telefon {
        get { return telefon; }
        set { telefon = value; }
    }
    public string NIP {
        get { return nip; }
        set { nip = value; }
    }
    public string Regon {
        get { return regon; }
        set { regon = value; }
    }
    public string NumerKonta {
        get { return numerKonta; }
        set { numerKonta = value; }
    }
    public string NumerJednostki {
        get { return numerJednostki; }
        set { numerJednostki = value; }
    }
    public string OznaczenieIO {
        get { return oznaczenieIO; }
        set { oznaczenieIO= value; }
    }
    /// <summary>
    /// Save escapes this path, and SciezkaAplikacji, by doubling backslashes rather than through
    /// StringToMysqlString.
    /// </summary>
    public string SciezkaZapisu {
        get { return sciezkaZapisu; }
        set { sciezkaZapisu = value; }
    }
    public string SciezkaAplikacji {
        get { return sciezkaAplikacji; }
        set { sciezkaAplikacji = value; }
    }
    public string PrzedrostekNumeruDokumentu {
        get { return przedrostekNumeruDokumentu; }
        set { przedrostekNumeruDokumentu = value; }
    }
    public string MiejscowoscKarty {
        get { return miejscowoscKarty; }
        set { miejscowoscKarty = value; }
    }
    public string JednostkaKarty {
        get { return jednostkaKarty; }
        set { jednostkaKarty = value; }
    }
    public string ObywatelstwoPWDKarty {
        get { return obywatelstwoPWDKarty; }
        set { obywatelstwoPWDKarty = value; }
    }
    public string KrajPWDKarty {
        get { return krajPWDKarty; }
        set { krajPWDKarty = value; }
    }
    public string KrajPWJDKarty {
        get { return krajPWJDKarty; }
        set { krajPWJDKarty = value; }
    }
    public string KrajBKarty {
        get { return krajBKarty; }
        set { krajBKarty = value; }
    }
    public string WojewodztwoZamieszkania {
        get { return wojewodztwoZamieszkania; }
        set { wojewodztwoZamieszkania = value; }
    }
    public string PowiatZamieszkania {
        get { return powiatZamieszkania; }
        set { powiatZamieszkania = value; }
    }
    public string GminaZamieszkania {
        get { return gminaZamieszkania; }
        set { gminaZamieszkania = value; }
    }
    public string UlicaZamieszkania {
        get { return ulicaZamieszkania; }
        set { ulicaZamieszkania = value; }
    }
    public string NrDomuZamieszkania {
        get { return nrDomuZamieszkania; }
        set { nrDomuZamieszkania = value; }
    }
    public string NrLokaluZamieszkania {
        get { return nrLokaluZamieszkania; }
        set { nrLokaluZamieszkania = value; }
    }
    public string MiejscowoscZamieszkania {
        get { return miejscowoscZamieszkania; }
        set { miejscowoscZamieszkania = value; }
    }
    public string KodPocztowyZamieszkania {
        get { return kodPocztowyZamieszkania; }
        set { kodPocztowyZamieszkania = value; }
    }
    public string PocztaZamieszkania {
        get { return pocztaZamieszkania; }
        set { pocztaZamieszkania = value; }
    }
    /// <summary>
    /// Mail settings are auto-properties with no checks. MailSerwerTyp is saved by enum name and
    /// parsed back by Convertions.ToEnum in Create(DataRow). MailPort must stay numeric, because a
    /// non-numeric stored value makes loading throw.
    /// </summary>
    public MailSerwerType MailSerwerTyp { get; set; }
    public string MailZwrotny { get; set; }
    public string MailSMTP { get; set; }
    public int MailPort { get; set; }
    public bool MailUwierzytenianie { get; set; }
    public string MailLogin { get; set; }
    public string MailHaslo { get; set; }
    public string GiifPulicKeyDir { get; set; }//informację o miejscu, w którym znajduje się publiczny klucz (certyfikat) służący do identyfikacji systemu GIIF
    public string PrivateKeySerial { get; set; }//numer seryjny klucza prywatnego
    public string PrivateKeyName { get; set; }//nazwa klucza prywatnego
    /// <summary>
    /// These dates are only what the constructor received; nothing in this class reads a private
    /// key from disk, unlike the GIIF certificate.
    /// </summary>
    public DateTime PrivateKeyNotAfter { get; set; }//data wygaśnięcia
    public DateTime PrivateKeyNotBefore { get; set; }//data obowiązywania
    public DateTime GiifKeyNotAfter { get; set; }//data wygaśnięcia
    public DateTime GiifKeyNotBefore { get; set; }//data obowiązywania
    /// <summary>
    /// Builds a one-line description of the private key. For example, name "K" and serial "12" give
    /// "K (SN:12) Ważny od " followed by both dates formatted by Convertions.DateTimeRToM. An empty
    /// name is shown as "&lt;Pusta nazwa&gt;", and the serial is printed even when empty.
    /// </summary>
    public string PrivateKeyInfo{get{
        string Info="";if(PrivateKeyName.Length>0)Info=PrivateKeyName+" (SN:"+PrivateKeySerial+")"; else Info="<Pusta nazwa> (SN:"+PrivateKeySerial+")";
        Info+=" Ważny od "+Convertions.DateTimeRToM(PrivateKeyNotBefore)+" do "+Convertions.DateTimeRToM(PrivateKeyNotAfter);
        return Info;
    }}
    public string GiifKeyInfo
    {
        get
        {
            string Info = "";
            // A non-empty path is followed by one space, and the appended text starts with
            // another. So path "a.cer" gives "a.cer  Ważny od ..." with two spaces, while an empty
            // path leaves a single leading space.
            if (GiifPulicKeyDir.Length > 0) Info = GiifPulicKeyDir + " ";
            Info += " Ważny od " + Convertions.DateTimeRToM(GiifKeyNotBefore) + " do " + Convertions.DateTimeRToM(GiifKeyNotAfter);
            return Info;
        }
    }
    public string UserKars { get; set; }
    public string PassKars { get; set; }
    public long UrzadSkarbowy { get; set; }
    public bool KalendarzWidoczny { get; set; }
    /// <summary>
    /// Colour kept as a signed int. Save writes it as decimal text into KalendarzKolor.
    /// </summary>
    public int KalendarzColorARGB { get; set; }
    /// <summary>
    /// Only builds the statement; the caller must run the returned Queries object. With id 0 it
    /// builds an INSERT; otherwise it builds an UPDATE of every column WHERE id_uslugodawcy equals
    /// this id. The instance's id is not changed after an INSERT, so saving the same instance again
    /// builds another INSERT. To get an UPDATE, reload the row through Create first.
    /// </summary>
    public FENLETEC.DataBase.Queries Save()
    {
        // The VALUES list follows the column list position by position, so adding a column means
        // editing both in the same place, as well as the UPDATE, the SELECTs and Create(DataRow).
        // Paths have each backslash doubled, so C:\xml\ is written as C:\\xml\\ inside the quotes,
        // which a backslash-escaping SQL parser reads back as the original path. MailPort is
        // unquoted here but quoted in the UPDATE. Flags are written as Y/N and 1/0, matching what
        // Create(DataRow) parses.
        if (id == 0)return new FENLETEC.DataBase.Queries("INSERT INTO Uslugodawca (id_uslugodawcy, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, poczta, miejscowosc, gmina, powiat, wojewodztwo, kraj, adres, mail, tel, nip, regon, numer_konta, numer_jednostki_organizacyjnej, oznaczenie_instytucji_obowiazanej, sciezka_do_zapisu, sciezka_do_aplikacji, przedrostek_numeru_dokumentu, miejscowosc_karty, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, nr_domu_zamieszkania, nr_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, poczta_zamieszkania, data_urodzenia_notariusza, imie_ojca_notariusza, imie_matki_notariusza, pesel_notariusza, ug01, ug02, ug03, ug04, ug05, ug06, mail_serwer_typ, mail_zwrotny, mail_smtp, mail_port, mail_uwierzytenianie, mail_login, mail_haslo, giif_pulic_key_dir, private_key_serial, private_key_name, user_kars, pass_kars, kodus_id, KalendarzWidoczny, KalendarzKolor, PrivateKeyNotBefore, PrivateKeyNotAfter, GiifKeyNotBefore, GiifKeyNotAfter) VALUES ('','" + Convertions.StringToMysqlString(imie) + "','" + Convertions.StringToMysqlString(nazwisko) + "','" + Convertions.StringToMysqlString(nazwa) + "','" + Convertions.StringToMysqlString(ulica) + "','" + Convertions.StringToMysqlString(numerDomu) + "','" + Convertions.StringToMysqlString(numerLokalu) + "','" + Convertions.StringToMysqlString(kodPocztowy) + "','" + Convertions.StringToMysqlString(poczta) + "','" + Convertions.StringToMysqlString(miejscowosc) + "','" + Convertions.StringToMysqlString(gmina)+ "','" + Convertions.StringToMysqlString(powiat)+ "','" + Convertions.StringToMysqlString(wojewodztwo)+ "','" + Convertions.StringToMysqlString(kraj) + "','" + Convertions.StringToMysqlString(adres) + "','" + Convertions.StringToMysqlString(email) + "','" + Convertions.StringToMysqlString(telefon) + "','" + Convertions.StringToMysqlString(nip) + "','" + Convertions.StringToMysqlString(regon) + "','" + Convertions.StringToMysqlString(numerKonta) + "','" + Convertions.StringToMysqlString(numerJednostki) + "','" + Convertions.StringToMysqlString(oznaczenieIO) + "','" + sciezkaZapisu.Replace("\\", "\\\\") + "','" + sciezkaAplikacji.Replace("\\", "\\\\") + "','" + Convertions.StringToMysqlString(przedrostekNumeruDokumentu) + "','" + Convertions.StringToMysqlString(miejscowoscKarty) + "','" + Convertions.StringToMysqlString(jednostkaKarty) + "','" + Convertions.StringToMysqlString(obywatelstwoPWDKarty) + "','" + Convertions.StringToMysqlString(krajPWDKarty) + "','" + Convertions.StringToMysqlString(krajPWJDKarty) + "','" + Convertions.StringToMysqlString(krajBKarty) + "','" + Convertions.StringToMysqlString(wojewodztwoZamieszkania) + "','" + Convertions.StringToMysqlString(powiatZamieszkania) + "','" + Convertions.StringToMysqlString(gminaZamieszkania) + "','" + Convertions.StringToMysqlString(ulicaZamieszkania) + "','" + Convertions.StringToMysqlString(nrDomuZamieszkania) + "','" + Convertions.StringToMysqlString(nrLokaluZamieszkania) + "','" + Convertions.StringToMysqlString(miejscowoscZamieszkania) + "','" + Convertions.StringToMysqlString(kodPocztowyZamieszkania) + "','" + Convertions.StringToMysqlString(pocztaZamieszkania) + "','" + dataUrodzeniaNotariusza.ToString("yyyy-MM-dd") + "','" + Convertions.StringToMysqlString(imieOjcaNotariusza) + "','" + Convertions.StringToMysqlString(imieMatkiNotariusza) + "','" + Convertions.StringToMysqlString(peselNotariusza) + "','" + Convertions.StringToMysqlString(UG01) + "','" + Convertions.StringToMysqlString(UG02) + "','" + Convertions.StringToMysqlString(UG03) + "','" + Convertions.StringToMysqlString(UG04) + "','" + Convertions.StringToMysqlString(UG05) + "','" + Convertions.StringToMysqlString(UG06)+"','"+ MailSerwerTyp.ToString() + "','"+Convertions.StringToMysqlString(MailZwrotny) + "','"+Convertions.StringToMysqlString(MailSMTP) + "',"+MailPort.ToString() + ",'" + (MailUwierzytenianie ? "Y" : "N") + "','" + Convertions.StringToMysqlString(MailLogin) + "', '" + Convertions.StringToMysqlString(MailHaslo) + "','"+ Convertions.StringToMysqlString(GiifPulicKeyDir) + "','"+ Convertions.StringToMysqlString(PrivateKeySerial) + "','"+ Convertions.StringToMysqlString(PrivateKeyName) + "','" + Convertions.StringToMysqlString(UserKars) + "','" + Convertions.StringToMysqlString(PassKars) + "','" + UrzadSkarbowy.ToString() + "','" + (KalendarzWidoczny?"1":"0") + "','" + KalendarzColorARGB.ToString() + "','" + Convertions.DateTimeRToM(PrivateKeyNotBefore) + "','" + Convertions.DateTimeRToM(PrivateKeyNotAfter) + "','" + Convertions.DateTimeRToM(GiifKeyNotBefore) + "','" + Convertions.DateTimeRToM(GiifKeyNotAfter) + "')");
        else return new FENLETEC.DataBase.Queries("UPDATE Uslugodawca SET imie='" + Convertions.StringToMysqlString(imie) + "',nazwisko='" + Convertions.StringToMysqlString(nazwisko) + "',nazwa='" + Convertions.StringToMysqlString(nazwa) + "',ulica='" + Convertions.StringToMysqlString(ulica) + "',numer_domu='" + Convertions.StringToMysqlString(numerDomu) + "',numer_lokalu='" + Convertions.StringToMysqlString(numerLokalu) + "',kod_pocztowy='" + Convertions.StringToMysqlString(kodPocztowy) + "',poczta='" + Convertions.StringToMysqlString(poczta) + "',miejscowosc='" + Convertions.StringToMysqlString(miejscowosc) + "',gmina='" + Convertions.StringToMysqlString(gmina)+ "',powiat='" + Convertions.StringToMysqlString(powiat)+ "',wojewodztwo='" + Convertions.StringToMysqlString(wojewodztwo)+ "',kraj='" + Convertions.StringToMysqlString(kraj) + "',adres='" + Convertions.StringToMysqlString(adres) + "',mail='" + Convertions.StringToMysqlString(email) + "',tel='" + Convertions.StringToMysqlString(telefon) + "',nip='" + Convertions.StringToMysqlString(nip) + "',regon='" + Convertions.StringToMysqlString(regon) + "',numer_konta='" + Convertions.StringToMysqlString(numerKonta) + "',numer_jednostki_organizacyjnej='" + Convertions.StringToMysqlString(numerJednostki) + "',oznaczenie_instytucji_obowiazanej='" + Convertions.StringToMysqlString(oznaczenieIO) + "',sciezka_do_zapisu='" + sciezkaZapisu.Replace("\\", "\\\\") + "',sciezka_do_aplikacji='" + sciezkaAplikacji.Replace("\\", "\\\\") + "',przedrostek_numeru_dokumentu='" + Convertions.StringToMysqlString(przedrostekNumeruDokumentu) + "',miejscowosc_karty='" + Convertions.StringToMysqlString(miejscowoscKarty) + "',jednostka_karty='" + Convertions.StringToMysqlString(jednostkaKarty) + "',obywatelstwo_pwd_karty='" + Convertions.StringToMysqlString(obywatelstwoPWDKarty) + "',kraj_pwd_karty='" + Convertions.StringToMysqlString(krajPWDKarty) + "',kraj_pwjd_karty='" + Convertions.StringToMysqlString(krajPWJDKarty) + "',kraj_b_karty='" + Convertions.StringToMysqlString(krajBKarty) + "',wojewodztwo_zamieszkania='" + Convertions.StringToMysqlString(wojewodztwoZamieszkania) + "',powiat_zamieszkania='" + Convertions.StringToMysqlString(powiatZamieszkania) + "',gmina_zamieszkania='" + Convertions.StringToMysqlString(gminaZamieszkania) + "',ulica_zamieszkania='" + Convertions.StringToMysqlString(ulicaZamieszkania) + "',nr_domu_zamieszkania='" + Convertions.StringToMysqlString(nrDomuZamieszkania) + "',nr_lokalu_zamieszkania='" + Convertions.StringToMysqlString(nrLokaluZamieszkania) + "',miejscowosc_zamieszkania='" + Convertions.StringToMysqlString(miejscowoscZamieszkania) + "',kod_pocztowy_zamieszkania='" + Convertions.StringToMysqlString(kodPocztowyZamieszkania) + "',poczta_zamieszkania='" + Convertions.StringToMysqlString(pocztaZamieszkania) + "',data_urodzenia_notariusza='" + dataUrodzeniaNotariusza.ToString("yyyy-MM-dd") + "',imie_ojca_notariusza='" + Convertions.StringToMysqlString(imieOjcaNotariusza) + "',imie_matki_notariusza='" + Convertions.StringToMysqlString(imieMatkiNotariusza) + "',pesel_notariusza='" + Convertions.StringToMysqlString(peselNotariusza) + "',ug01='" + Convertions.StringToMysqlString(UG01) + "',ug02='" + Convertions.StringToMysqlString(UG02) + "',ug03='" + Convertions.StringToMysqlString(UG03) + "',ug04='" + Convertions.StringToMysqlString(UG04) + "',ug05='" + Convertions.StringToMysqlString(UG05) + "',ug06='" + Convertions.StringToMysqlString(UG06) + "', mail_serwer_typ='" + MailSerwerTyp.ToString() + "', mail_zwrotny='" + Convertions.StringToMysqlString(MailZwrotny) + "', mail_smtp='" + Convertions.StringToMysqlString(MailSMTP) + "', mail_port='" + MailPort.ToString() + "', mail_uwierzytenianie='" + (MailUwierzytenianie ? "Y" : "N") + "', mail_login='" + Convertions.StringToMysqlString(MailLogin) + "', mail_haslo= '" + Convertions.StringToMysqlString(MailHaslo) + "', giif_pulic_key_dir='"+Convertions.StringToMysqlString(GiifPulicKeyDir) + "', private_key_serial='"+Convertions.StringToMysqlString(PrivateKeySerial) + "', private_key_name='"+Convertions.StringToMysqlString(PrivateKeyName) + "', user_kars='" + Convertions.StringToMysqlString(UserKars) + "', pass_kars='" + Convertions.StringToMysqlString(PassKars) + "', kodus_id='" + UrzadSkarbowy.ToString()+"', KalendarzWidoczny='"+ (KalendarzWidoczny ? "1" : "0")+"', KalendarzKolor='"+KalendarzColorARGB.ToString()+ "', PrivateKeyNotBefore='" + Convertions.DateTimeRToM(PrivateKeyNotBefore) + "', PrivateKeyNotAfter='" + Convertions.DateTimeRToM(PrivateKeyNotAfter) + "', GiifKeyNotBefore='" + Convertions.DateTimeRToM(GiifKeyNotBefore) + "', GiifKeyNotAfter='" + Convertions.DateTimeRToM(GiifKeyNotAfter) + "' WHERE id_uslugodawcy='" + id.ToString() + "'");
    }
}
