/*
 * Holds one service-provider record with these groups of data: names, office and residence
 * addresses, tax and bank identifiers, document paths and prefixes, card fields, text fields
 * UG01–UG06, SMTP settings, ePodatki account data, calendar options, and certificate names and
 * validity dates. Every constructor ends in the full constructor. It copies its arguments into
 * properties, then replaces a GIIF certificate path that does not name an existing file with a
 * fallback file when one is found. The parameterless constructor supplies defaults by position,
 * and the copy constructor forwards every property of another instance. Save, GetById, Create and
 * Delete persist through NHibernate sessions, and only GetById can work in a session supplied by
 * the caller.
 */
using System;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using NHibernate;
using FENLETEC.Classes.FluNH.Base;
using static FENLETEC.Classes.FluNH.FluDB;
using System.IO;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Dane usługodawcy, informacje o usługodawcy
    /// </summary>
    public class Uslugodawca
    {
        /// <summary>
        /// A value below 1 makes Save insert with ISession.Save; instances from the parameterless
        /// constructor or from Create for a missing id start at 0.
        /// </summary>
        public virtual Int64 IdUslugodawcy { get; set; }
        public virtual string Imie { get; set; }
        public virtual string Nazwisko { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string NazwaId
        {
            get
            {
                // Gives "Imie Nazwisko" only when both parts are non-empty and Nazwa otherwise.
                // Example: Imie "X" and Nazwisko "" return Nazwa. A null Imie throws, as does a
                // null Nazwisko when Imie is non-empty.
                if (Imie.Length > 0 && Nazwisko.Length > 0)
                {
                    return Imie + " " + Nazwisko;
                }
                else
                {
                    return Nazwa;
                }
            }
        }

        public virtual string Ulica { get; set; }
        public virtual string NumerDomu { get; set; }
        public virtual string NumerLokalu { get; set; }
        public virtual string KodPocztowy { get; set; }
        public virtual string Poczta { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Gmina { get; set; }
        public virtual string Powiat { get; set; }
        public virtual string Wojewodztwo { get; set; }
        public virtual string Kraj { get; set; }
        public virtual string Adres { get; set; }
        public virtual string Email { get; set; }
        public virtual string Telefon { get; set; }
        public virtual string NIP { get; set; }
        public virtual string Regon { get; set; }
        public virtual string NumerKonta { get; set; }
        /// <summary>
        /// Numer jednostki podatkowej - domyślnie GMINA lub 00000
        /// </summary>
        public virtual string NumerJednostki { get; set; }

        public virtual string OznaczenieIO { get; set; }
        /// <summary>
        /// In the parameterless constructor, SciezkaZapisu and SciezkaAplikacji receive the two
        /// path strings from its argument list, and PrzedrostekNumeruDokumentu gets "RA/".
        /// </summary>
        public virtual string SciezkaZapisu { get; set; }
        public virtual string SciezkaAplikacji { get; set; }
        public virtual string PrzedrostekNumeruDokumentu { get; set; }
        public virtual string MiejscowoscKarty { get; set; }
        /// <summary>
        /// Parameterless defaults: JednostkaKarty "PLN"; ObywatelstwoPWDKarty, KrajPWDKarty,
        /// KrajPWJDKarty and KrajBKarty "PL"; MiejscowoscKarty stays empty.
        /// </summary>
        public virtual string JednostkaKarty { get; set; }
        /// <summary>
        /// PWD
        /// </summary>
        public virtual string ObywatelstwoPWDKarty { get; set; }
        public virtual string KrajPWDKarty { get; set; }
        /// <summary>
        /// PWJD
        /// </summary>
        public virtual string KrajPWJDKarty { get; set; }

        /// <summary>
        /// B
        /// </summary>
        public virtual string KrajBKarty { get; set; }

        public virtual string WojewodztwoZamieszkania { get; set; }
        public virtual string PowiatZamieszkania { get; set; }
        public virtual string GminaZamieszkania { get; set; }
        public virtual string UlicaZamieszkania { get; set; }
        public virtual string NrDomuZamieszkania { get; set; }
        public virtual string NrLokaluZamieszkania { get; set; }
        public virtual string MiejscowoscZamieszkania { get; set; }
        public virtual string KodPocztowyZamieszkania { get; set; }
        public virtual string PocztaZamieszkania { get; set; }
        /// <summary>
        /// The parameterless constructor parses one fixed date for this field and reuses that same
        /// date for all four certificate validity dates.
        /// </summary>
        public virtual DateTime DataUrodzeniaNotariusza { get; set; }
        public virtual string ImieOjcaNotariusza { get; set; }
        public virtual string ImieMatkiNotariusza { get; set; }
        public virtual string PeselNotariusza { get; set; }

        /// <summary>
        /// The parameterless constructor fills UG01 to UG06 with fixed Polish phrases, in
        /// positional order.
        /// </summary>
        public virtual string UG01 { get; set; }
        public virtual string UG02 { get; set; }
        public virtual string UG03 { get; set; }
        public virtual string UG04 { get; set; }
        public virtual string UG05 { get; set; }
        public virtual string UG06 { get; set; }

        /// <summary>
        /// The parameterless constructor sets MailSerwerType.Internal, MailPort 0,
        /// MailUwierzytenianie false and empty strings for the other mail fields.
        /// </summary>
        public virtual MailSerwerType MailSerwerTyp { get; set; }
        /// <summary>
        /// Adres email do którego notariusz chciałby by odsyłane było potwierdzenie reaktywacji hasła 
        /// </summary>
        public virtual string MailZwrotny { get; set; }
        /// <summary>
        /// Adres serwera SMTP
        /// </summary>
        public virtual string MailSMTP { get; set; }
        /// <summary>
        /// Port serwera SMTP
        /// </summary>
        public virtual int MailPort { get; set; }
        public virtual bool MailUwierzytenianie { get; set; }
        /// <summary>
        /// Login SMTP
        /// </summary>
        public virtual string MailLogin { get; set; }
        /// <summary>
        /// Hasło SMTP
        /// </summary>
        public virtual string MailHaslo { get; set; }


        /// <summary>
        /// Specyficzna dla użytkownika ścieżka do katalogu z podpisem GIIF
        /// </summary>
        public virtual string GiifPulicKeyDir { get; set; }

       
        /// <summary>
        /// Numer seryjny karty notariusza
        /// </summary>
        public virtual string PrivateKeySerial { get; set; }
        /// <summary>
        /// Nazwa logiczna przypisana do certyfikatu karty notariusza podczas rejestracji
        /// </summary>
        public virtual string PrivateKeyName { get; set; }

        /// <summary>
        /// Informacja o certyfikacie karty (nr seryjny, nazwa, obowiązywanie)
        /// </summary>
        public virtual string PrivateKeyInfo 
        {
            get
            {
                string txt = "";
                // A null PrivateKeyName throws here; an empty one is shown as "<Pusta nazwa>".
                // Example: name "K" and serial "12" give "K (SN:12) Ważny od … do …", with both
                // dates formatted by Convertions.DateTimeRToM.
                if (PrivateKeyName.Length > 0)
                {
                    txt = PrivateKeyName + " (SN:" + PrivateKeySerial + ")";
                }
                else
                {
                    txt = "<Pusta nazwa> (SN:" + PrivateKeySerial + ")";
                }
                txt += " Ważny od " + Convertions.DateTimeRToM(PrivateKeyNotBefore) + " do " + Convertions.DateTimeRToM(PrivateKeyNotAfter);
                return txt;
            }
        }
        /// <summary>
        /// Informacje o certyfikacie GIIF (nazwa ścieżka, datownie)
        /// </summary>
        public virtual string GiifKeyInfo
        {
            get
            {
                string txt = "";
                // An empty path adds nothing. The validity part starts with its own space, so a
                // non-empty path is followed by two spaces, as in "path  Ważny od … do …". A null
                // path throws.
                if (GiifPulicKeyDir.Length > 0)
                {
                    txt = GiifPulicKeyDir + " ";
                }
                txt +=" Ważny od " + Convertions.DateTimeRToM(GiifKeyNotBefore) + " do " + Convertions.DateTimeRToM(GiifKeyNotAfter);
                return txt;
            }
        }

        //ePodatki:
        #region  ePodatki

        /// <summary>
        /// Konto ePodatki
        /// </summary>
        public virtual string UserKars { get; set; }
        /// <summary>
        /// Hasło konta ePodatki
        /// </summary>
        public virtual string PassKars { get; set; }
        /// <summary>
        /// Przypisany do konta Urząd Skarbowy
        /// </summary>
        public virtual Int64 UrzadSkarbowy { get; set; }
        #endregion ePodatki

        /// <summary>
        /// Czy kalendarz jest widoczny
        /// </summary>
        public virtual bool KalendarzWidoczny { get; set; }

        /// <summary>
        /// Calendar colour kept as one int; the parameterless constructor sets 0.
        /// </summary>
        public virtual int KalendarzColorARGB { get; set; }

        /// <summary>
        /// KART: (9.1.1.1.10) Data końca ważności danych do weryfikacji certyfikatu, służących do weryfikacji podpisu elektronicznego.
        /// </summary>
        public virtual DateTime PrivateKeyNotAfter { get; set; }
        /// <summary>
        /// KART: (9.1.1.1.9) Data początku ważności danych do weryfikacji certyfikatu, służących do weryfikacji podpisu elektronicznego.
        /// </summary>
        public virtual DateTime PrivateKeyNotBefore { get; set; }
        /// <summary>
        /// GIIF: Data końca ważności danych do weryfikacji certyfikatu, służących do weryfikacji podpisu elektronicznego.
        /// </summary>
        public virtual DateTime GiifKeyNotAfter { get; set; }
        /// <summary>
        /// GIIF: Data początku ważności danych do weryfikacji certyfikatu, służących do weryfikacji podpisu elektronicznego.
        /// </summary>
        public virtual DateTime GiifKeyNotBefore { get; set; }

        /// <summary>
        /// Positional defaults for the full constructor: after the id come twelve empty strings
        /// ending at wojewodztwo, then Kraj "Polska", six empty strings ending at NumerKonta,
        /// "00000000" for NumerJednostki and "00000" for OznaczenieIO. Most parameters are strings,
        /// so inserting or removing an argument shifts every later value into the wrong property
        /// without a compile error.
        /// </summary>
        public Uslugodawca()
            : this(0, "", "", "", "", "", "", "", "", "", "", "", "",
                "Polska", "", "", "", "", "", "", "00000000", "00000", 
                "C:\\xml\\", 
                "C:\\xml\\securefile.exe", "RA/", "","PLN", "PL",
                "PL", "PL", "PL", "", "", "", "", "", "", "", "", "", 
                DateTime.Parse("1930-01-01"), "", "","", "dnia" , "Urząd", "Nr karty kontrolnej 1", "INFORMACJA", "o należnościach wpłaconych przez płatnika z tytułu opłaty skarbowej", "Oświadczam, że powyższa kwota zgodna jest z kwotą wkazaną w prowadzonym rejestrze",
                MailSerwerType.Internal, "", "", 0, false, "", "", "", "", "", "", "", 0, false, 0, DateTime.Parse("1930-01-01"), DateTime.Parse("1930-01-01"), DateTime.Parse("1930-01-01"), DateTime.Parse("1930-01-01"))
        {
        }

        /// <summary>
        /// Assigns each parameter to the property of the same meaning. The UG01–UG06 parameters
        /// share their property names, so only the this. prefix makes those lines write to the
        /// properties.
        /// </summary>
        public Uslugodawca(Int64 id, string imie, string nazwisko, string nazwa, string ulica, string numerDomu, string numerLokalu, string kodPocztowy,
            string poczta, string miejscowosc, string gmina, string powiat, string wojewodztwo, string kraj, string adres, string email, string tel,
            string nip, string regon, string numerKonta, string numerJednostki,
            string oznaczenieIO, string sciezkaZapisu, string sciezkaAplikacji, string przedrostekNumeruDokumentu, 
            string miejscowoscKarty, string jednostkaKarty, string obywatelstwoPWDKarty, string krajPWDKarty, string krajPWJDKarty, string krajBKarty,
            string wojewodztwoZamieszkania, string powiatZamieszkania, string gminaZamieszkania, string ulicaZamieszkania, string nrDomuZamieszkania, string nrLokaluZamieszkania, string miejscowoscZamieszkania, 
            string kodPocztowyZamieszkania, string pocztaZamieszkania, DateTime dataUrodzeniaNotariusza, string imieOjcaNotariusza, string imieMatkiNotariusza, string peselNotariusza,

            string UG01, string UG02, string UG03, string UG04, string UG05, string UG06,
            MailSerwerType mailSerwerTyp,
            string mailZwrotny, string mailSMTP, int mailPort, bool mailUwierzytenianie, string mailLogin, string mailHaslo, string giifPulicKeyDir,
           
            string privateKeySerial, string privateKeyName,

            //ePodatki
            string userKars, string passKars, Int64 kodus_id,
            bool kalendarzWidoczny, int kalendarzKolor,

            DateTime privateKeyNotBefore, DateTime privateKeyNotAfter,
             DateTime giifKeyNotBefore, DateTime giifKeyNotAfter
            )
        {
            this.IdUslugodawcy = id;
            this.Imie = imie;
            this.Nazwisko = nazwisko;
            this.Nazwa = nazwa;
            this.Ulica = ulica;
            this.NumerDomu = numerDomu;
            this.NumerLokalu = numerLokalu;
            this.KodPocztowy = kodPocztowy;
            this.Poczta = poczta;
            this.Miejscowosc = miejscowosc;
            this.Gmina = gmina;
            this.Powiat = powiat;
            this.Wojewodztwo = wojewodztwo;
            this.Kraj = kraj;
            this.Adres = adres;
            this.Email = email;
            this.Telefon = tel;
            this.NIP = nip;
            this.Regon = regon;
            this.NumerKonta = numerKonta;
            this.NumerJednostki = numerJednostki;

            this.OznaczenieIO = oznaczenieIO;
            this.SciezkaZapisu = sciezkaZapisu;
            this.SciezkaAplikacji = sciezkaAplikacji;
            this.PrzedrostekNumeruDokumentu = przedrostekNumeruDokumentu;
            this.MiejscowoscKarty = miejscowoscKarty;
            this.JednostkaKarty = jednostkaKarty;
            this.ObywatelstwoPWDKarty = obywatelstwoPWDKarty;
            this.KrajPWDKarty = krajPWDKarty;
            this.KrajPWJDKarty = krajPWJDKarty;
            this.KrajBKarty = krajBKarty;

            this.WojewodztwoZamieszkania = wojewodztwoZamieszkania;
            this.PowiatZamieszkania = powiatZamieszkania;
            this.GminaZamieszkania = gminaZamieszkania;
            this.UlicaZamieszkania = ulicaZamieszkania;
            this.NrDomuZamieszkania = nrDomuZamieszkania;
            this.NrLokaluZamieszkania = nrLokaluZamieszkania;
            this.MiejscowoscZamieszkania = miejscowoscZamieszkania;
            this.KodPocztowyZamieszkania = kodPocztowyZamieszkania;
            this.PocztaZamieszkania = pocztaZamieszkania;
            this.DataUrodzeniaNotariusza = dataUrodzeniaNotariusza;
            this.ImieOjcaNotariusza = imieOjcaNotariusza;
            this.ImieMatkiNotariusza = imieMatkiNotariusza;
            this.PeselNotariusza = peselNotariusza;

            this.UG01 = UG01;
            this.UG02 = UG02;
            this.UG03 = UG03;
            this.UG04 = UG04;
            this.UG05 = UG05;
            this.UG06 = UG06;
          

            this.MailSerwerTyp = mailSerwerTyp;
            this.MailZwrotny = mailZwrotny;
            this.MailSMTP = mailSMTP;
            this.MailPort = mailPort;
            this.MailUwierzytenianie = mailUwierzytenianie;
            this.MailLogin = mailLogin;
            this.MailHaslo = mailHaslo;
            this.GiifPulicKeyDir = giifPulicKeyDir;
            this.PrivateKeySerial = privateKeySerial;
            this.PrivateKeyName = privateKeyName;
            //Jeśli ścieżka do certyfikatu nie istnieje, to sprawdzić to w podręcznej ścieżce zapisu, a potem w katalogu certyfikatów. Jeśli i tam go nie ma, to zostawić ścieżkę niezmienioną
            if (!File.Exists(GiifPulicKeyDir))
            {
                // File.Exists is false for a null or empty path and for a directory, so the empty
                // default also starts this lookup. Example: with an empty path and no file under
                // SavePath, the fixed location is tried, and if that also has no file, the path
                // stays empty. This runs in every constructor and reads
                // RepertoriumConfiguration2.SavePath at that moment.
                string s = RepertoriumConfiguration2.SavePath + "\\sigiif.cer";
                if (!File.Exists(s))
                {
                    s = "C:\\Notaris\\Certyfikaty\\sigiif.cer";
                }
                if (File.Exists(s))
                {
                    GiifPulicKeyDir = s;
                }
            }

            // The kodus_id parameter is stored as UrzadSkarbowy.
            this.UserKars = userKars;
            this.PassKars = passKars;
            this.UrzadSkarbowy = kodus_id;
            KalendarzWidoczny = kalendarzWidoczny;
            KalendarzColorARGB = kalendarzKolor;
            // Both constructor chains in this class pass the NotBefore dates before the NotAfter
            // dates, matching the parameter order.
            this.PrivateKeyNotAfter = privateKeyNotAfter;
            this.PrivateKeyNotBefore = privateKeyNotBefore;
            this.GiifKeyNotAfter = giifKeyNotAfter;
            this.GiifKeyNotBefore = giifKeyNotBefore;
        }
        /// <summary>
        /// Copies every property, IdUslugodawcy included, so saving the copy writes to the same
        /// row. String values are shared references, and the GIIF path fallback runs again on the
        /// copied path.
        /// </summary>
        public Uslugodawca(Uslugodawca uslugodawca)
            : this(uslugodawca.IdUslugodawcy, uslugodawca.Imie, uslugodawca.Nazwisko, uslugodawca.Nazwa, uslugodawca.Ulica, uslugodawca.NumerDomu, uslugodawca.NumerLokalu, uslugodawca.KodPocztowy,
                uslugodawca.Poczta, uslugodawca.Miejscowosc, uslugodawca.Gmina, uslugodawca.Powiat, uslugodawca.Wojewodztwo, uslugodawca.Kraj, uslugodawca.Adres, uslugodawca.Email, uslugodawca.Telefon,
                uslugodawca.NIP, uslugodawca.Regon, uslugodawca.NumerKonta, uslugodawca.NumerJednostki,
                uslugodawca.OznaczenieIO, uslugodawca.SciezkaZapisu, uslugodawca.SciezkaAplikacji, uslugodawca.PrzedrostekNumeruDokumentu, 
                uslugodawca.MiejscowoscKarty, uslugodawca.JednostkaKarty, uslugodawca.ObywatelstwoPWDKarty, uslugodawca.KrajPWDKarty, uslugodawca.KrajPWJDKarty, uslugodawca.KrajBKarty,
                uslugodawca.WojewodztwoZamieszkania, uslugodawca.PowiatZamieszkania, uslugodawca.GminaZamieszkania, uslugodawca.UlicaZamieszkania, uslugodawca.NrDomuZamieszkania, uslugodawca.NrLokaluZamieszkania, uslugodawca.MiejscowoscZamieszkania,
                uslugodawca.KodPocztowyZamieszkania, uslugodawca.PocztaZamieszkania, uslugodawca.DataUrodzeniaNotariusza, uslugodawca.ImieOjcaNotariusza, uslugodawca.ImieMatkiNotariusza, uslugodawca.PeselNotariusza, 
            
                uslugodawca.UG01, uslugodawca.UG02, uslugodawca.UG03, uslugodawca.UG04, uslugodawca.UG05, uslugodawca.UG06,
                uslugodawca.MailSerwerTyp, uslugodawca.MailZwrotny, uslugodawca.MailSMTP, uslugodawca.MailPort, uslugodawca.MailUwierzytenianie, uslugodawca.MailLogin, uslugodawca.MailHaslo, uslugodawca.GiifPulicKeyDir,
                uslugodawca.PrivateKeySerial, uslugodawca.PrivateKeyName,
                //ePodatki
                uslugodawca.UserKars, uslugodawca.PassKars, uslugodawca.UrzadSkarbowy, uslugodawca.KalendarzWidoczny, uslugodawca.KalendarzColorARGB,

                uslugodawca.PrivateKeyNotBefore, uslugodawca.PrivateKeyNotAfter,
                uslugodawca.GiifKeyNotBefore, uslugodawca.GiifKeyNotAfter
                )
        {

        }

        /// <summary>
        /// Opens and disposes its own session, so the instance is not left attached to a session
        /// after the commit.
        /// </summary>
        public virtual void Save()
        {
            using (ISession session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    // An id below 1 means the record has not been stored yet, so it is inserted;
                    // otherwise SaveOrUpdate writes to the row with that id.
                    if (IdUslugodawcy < 1)
                        session.Save(this);
                    else
                        session.SaveOrUpdate(this);

                    transaction.Commit();
                }
            }
        }
        public static Uslugodawca GetById(Int64 id, ISession sessionP = null)
        {
            Uslugodawca uslugodawca = null;
            ISession session = null;
            // sessionP optionally carries a caller's session. The local session is prepared by
            // SesionPreInit before the transaction starts and passed to SesionPostInit afterwards,
            // and those two helpers decide how the session is obtained and released.
            NHEntitiBase.SesionPreInit(ref session, ref sessionP);
            using (ITransaction transaction = session.BeginTransaction())
            {
                // Returns null when no row has this id, as ISession.Get does.
                uslugodawca = session.Get<Uslugodawca>(id);
            }
            NHEntitiBase.SesionPostInit(ref session, ref sessionP);
            return uslugodawca;
        }
        /// <summary>
        /// Usługodawca o podanym id, a gdy go nie ma w bazie - nowy, pusty usługodawca
        /// </summary>
        public static Uslugodawca Create(Int64 id)
        {
            // Example: Create(5) with no row 5 returns a default instance whose IdUslugodawcy is
            // 0, not 5, so a later Save inserts a new row rather than writing row 5.
            Uslugodawca uslugodawca = GetById(id);
            if (uslugodawca == null)
                uslugodawca = new Uslugodawca();
            return uslugodawca;
        }
        /// <summary>
        /// Removes the row for this instance in a new session and commits in the same call.
        /// </summary>
        public virtual void Delete()
        {
            using (ISession session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    session.Delete(this);
                    transaction.Commit();
                }
            }
        }
    }
}
