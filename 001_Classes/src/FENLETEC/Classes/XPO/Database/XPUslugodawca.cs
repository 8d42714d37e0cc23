/*
 * Maps one row of the MySQL table uslugodawca to a DevExpress XPO object, so the application reads
 * and writes it through an XPO Session. Most members are persistent properties whose Size and
 * converter attributes set the column each one uses. A non-persistent child collection of
 * XPGiifUserCertReg rows is loaded on demand and written back by SaveFull inside one transaction.
 * Computed read-only strings build display text from the name and key fields. Static methods
 * return the MySQL DDL that creates the table and the ALTER statements that add columns to older
 * tables, and those statements must run in their stated order.
 */
using System;
using System.Data;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.ComponentModel;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Events;

using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Extensions;
using FENLETEC.DB;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// With OptimisticLocking(false), XPO neither adds nor checks a lock column, so the last save
    /// wins. With DeferredDeletion(false), Delete removes the row rather than marking it.
    /// XPLiteObject adds no Oid column of its own, so the table holds only the columns declared
    /// below, which match the CREATE TABLE text in SQL_Create_4_1_0.
    /// </summary>
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    [Persistent("uslugodawca")]
    public class XPUslugodawca : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// Key(true) makes XPO treat the key as generated by the database, which matches
        /// AUTO_INCREMENT in the DDL. The value stays 0 on an object that has not been saved, and
        /// IdString and GiifRegisteredUser both depend on that.
        /// </summary>
        private long fId_uslugodawcy;
        [Key(true)]
        [Persistent("id_uslugodawcy")]
        public long Id_uslugodawcy
        {
            get
            {
                return fId_uslugodawcy;
            }
            set
            {
                // Every setter goes through SetPropertyValue, which stores the value and raises
                // XPO's change notification. That is how the Session knows the object needs
                // saving. Assigning the backing field directly skips this.
                SetPropertyValue("Id_uslugodawcy", ref fId_uslugodawcy, value);
            }
        }

        /// <summary>
        /// String backing fields start as "" so that new objects never return null. IdString calls
        /// Length on Imie and Nazwisko without a null check, so a row loaded with NULL in imie or
        /// nazwisko (the DDL allows it) would throw there. Imie has no Size attribute, so XPO's
        /// default string length of 100 applies, which matches varchar(100) in the DDL.
        /// </summary>
        private string fImie = "";
        [Persistent("imie")]
        public string Imie
        {
            get
            {
                return fImie;
            }
            set
            {
                SetPropertyValue("Imie", ref fImie, value);
            }
        }

        private string fNazwisko = "";
        [Persistent("nazwisko")]
        public string Nazwisko
        {
            get
            {
                return fNazwisko;
            }
            set
            {
                SetPropertyValue("Nazwisko", ref fNazwisko, value);
            }
        }

        private string fNazwa = "";
        /// <summary>
        /// Size sets the column length XPO uses when it builds the schema itself. Here it matches
        /// varchar(200) in SQL_Create_4_1_0. Longer text fails or is cut by the database, not by
        /// this class.
        /// </summary>
        [Size(200)]
        [Persistent("nazwa")]
        public string Nazwa
        {
            get
            {
                return fNazwa;
            }
            set
            {
                SetPropertyValue("Nazwa", ref fNazwa, value);
            }
        }

        private string fUlica = "";
        /// <summary>
        /// Limited to 50 characters, like the other address parts Miejscowosc, Gmina, Powiat,
        /// Wojewodztwo and Kraj.
        /// </summary>
        [Size(50)]
        [Persistent("ulica")]
        public string Ulica
        {
            get
            {
                return fUlica;
            }
            set
            {
                SetPropertyValue("Ulica", ref fUlica, value);
            }
        }

        private string fNumer_domu = "";
        /// <summary>
        /// House and flat numbers are stored as strings limited to 10 characters, so values with
        /// letters or slashes are accepted.
        /// </summary>
        [Size(10)]
        [Persistent("numer_domu")]
        public string Numer_domu
        {
            get
            {
                return fNumer_domu;
            }
            set
            {
                SetPropertyValue("Numer_domu", ref fNumer_domu, value);
            }
        }

        private string fNumer_lokalu = "";
        [Size(10)]
        [Persistent("numer_lokalu")]
        public string Numer_lokalu
        {
            get
            {
                return fNumer_lokalu;
            }
            set
            {
                SetPropertyValue("Numer_lokalu", ref fNumer_lokalu, value);
            }
        }

        private string fKod_pocztowy = "";
        [Size(10)]
        [Persistent("kod_pocztowy")]
        public string Kod_pocztowy
        {
            get
            {
                return fKod_pocztowy;
            }
            set
            {
                SetPropertyValue("Kod_pocztowy", ref fKod_pocztowy, value);
            }
        }

        private string fPoczta = "";
        /// <summary>
        /// With no Size attribute, this column gets XPO's default length of 100. The DDL declares
        /// it varchar(100) NOT NULL with an empty default.
        /// </summary>
        [Persistent("poczta")]
        public string Poczta
        {
            get
            {
                return fPoczta;
            }
            set
            {
                SetPropertyValue("Poczta", ref fPoczta, value);
            }
        }

        private string fMiejscowosc = "";
        [Size(50)]
        [Persistent("miejscowosc")]
        public string Miejscowosc
        {
            get
            {
                return fMiejscowosc;
            }
            set
            {
                SetPropertyValue("Miejscowosc", ref fMiejscowosc, value);
            }
        }

        private string fGmina = "";
        [Size(50)]
        [Persistent("gmina")]
        public string Gmina
        {
            get
            {
                return fGmina;
            }
            set
            {
                SetPropertyValue("Gmina", ref fGmina, value);
            }
        }

        private string fPowiat = "";
        [Size(50)]
        [Persistent("powiat")]
        public string Powiat
        {
            get
            {
                return fPowiat;
            }
            set
            {
                SetPropertyValue("Powiat", ref fPowiat, value);
            }
        }

        private string fWojewodztwo = "";
        [Size(50)]
        [Persistent("wojewodztwo")]
        public string Wojewodztwo
        {
            get
            {
                return fWojewodztwo;
            }
            set
            {
                SetPropertyValue("Wojewodztwo", ref fWojewodztwo, value);
            }
        }

        private string fKraj = "";
        [Size(50)]
        [Persistent("kraj")]
        public string Kraj
        {
            get
            {
                return fKraj;
            }
            set
            {
                SetPropertyValue("Kraj", ref fKraj, value);
            }
        }

        private string fAdres = "";
        /// <summary>
        /// Free-form address text of up to 200 characters. It is kept apart from the structured
        /// street, number and postcode columns above, and nothing in this class keeps the two in
        /// sync.
        /// </summary>
        [Size(200)]
        [Persistent("adres")]
        public string Adres
        {
            get
            {
                return fAdres;
            }
            set
            {
                SetPropertyValue("Adres", ref fAdres, value);
            }
        }

        private string fMail = "";
        [Size(200)]
        [Persistent("mail")]
        public string Mail
        {
            get
            {
                return fMail;
            }
            set
            {
                SetPropertyValue("Mail", ref fMail, value);
            }
        }
        
        private string fTel = "";
        [Size(200)]
        [Persistent("tel")]
        public string Tel
        {
            get
            {
                return fTel;
            }
            set
            {
                SetPropertyValue("Tel", ref fTel, value);
            }
        }

        private string fNip = "";
        /// <summary>
        /// Nip and Regon are plain strings of at most 15 characters. No format or checksum
        /// validation happens in this class.
        /// </summary>
        [Size(15)]
        [Persistent("nip")]
        public string Nip
        {
            get
            {
                return fNip;
            }
            set
            {
                SetPropertyValue("Nip", ref fNip, value);
            }
        }

        private string fRegon = "";
        [Size(15)]
        [Persistent("regon")]
        public string Regon
        {
            get
            {
                return fRegon;
            }
            set
            {
                SetPropertyValue("Regon", ref fRegon, value);
            }
        }

        private string fNumer_konta = "";
        /// <summary>
        /// Stored as a 56-character string, so spaces or other separators in the value are kept as
        /// entered.
        /// </summary>
        [Size(56)]
        [Persistent("numer_konta")]
        public string Numer_konta
        {
            get
            {
                return fNumer_konta;
            }
            set
            {
                SetPropertyValue("Numer_konta", ref fNumer_konta, value);
            }
        }

        
        private string fNumer_jednostki_organizacyjnej = "";
        /// <summary>
        /// Fixed at 8 characters by both Size and the DDL. The DDL gives this column a non-empty
        /// default, unlike most other NOT NULL string columns.
        /// </summary>
        [Size(8)]
        [Persistent("numer_jednostki_organizacyjnej")]
        public string Numer_jednostki_organizacyjnej
        {
            get
            {
                return fNumer_jednostki_organizacyjnej;
            }
            set
            {
                SetPropertyValue("Numer_jednostki_organizacyjnej", ref fNumer_jednostki_organizacyjnej, value);
            }
        }

        private string fOznaczenie_instytucji_obowiazanej = "";
        [Size(5)]
        [Persistent("oznaczenie_instytucji_obowiazanej")]
        public string Oznaczenie_instytucji_obowiazanej
        {
            get
            {
                return fOznaczenie_instytucji_obowiazanej;
            }
            set
            {
                SetPropertyValue("Oznaczenie_instytucji_obowiazanej", ref fOznaczenie_instytucji_obowiazanej, value);
            }
        }

        private string fSciezka_do_zapisu = "";
        /// <summary>
        /// No Size attribute, so XPO assumes 100 characters. The DDL also declares varchar(100), so
        /// longer paths do not fit.
        /// </summary>
        [Persistent("sciezka_do_zapisu")]
        public string Sciezka_do_zapisu
        {
            get
            {
                return fSciezka_do_zapisu;
            }
            set
            {
                SetPropertyValue("Sciezka_do_zapisu", ref fSciezka_do_zapisu, value);
            }
        }

        private string fSciezka_do_aplikacji = "";
        [Persistent("sciezka_do_aplikacji")]
        public string Sciezka_do_aplikacji
        {
            get
            {
                return fSciezka_do_aplikacji;
            }
            set
            {
                SetPropertyValue("Sciezka_do_aplikacji", ref fSciezka_do_aplikacji, value);
            }
        }

        private string fPrzedrostek_numeru_dokumentu = "";
        /// <summary>
        /// Three characters, matching char(3) in the DDL. Because char columns are fixed width, a
        /// shorter value may be padded by the database.
        /// </summary>
        [Size(3)]
        [Persistent("przedrostek_numeru_dokumentu")]
        public string Przedrostek_numeru_dokumentu
        {
            get
            {
                return fPrzedrostek_numeru_dokumentu;
            }
            set
            {
                SetPropertyValue("Przedrostek_numeru_dokumentu", ref fPrzedrostek_numeru_dokumentu, value);
            }
        }

        private string fMiejscowosc_karty = "";
        [Size(35)]
        [Persistent("miejscowosc_karty")]
        public string Miejscowosc_karty
        {
            get
            {
                return fMiejscowosc_karty;
            }
            set
            {
                SetPropertyValue("Miejscowosc_karty", ref fMiejscowosc_karty, value);
            }
        }

        private string fJednostka_karty = "";
        [Size(3)]
        [Persistent("jednostka_karty")]
        public string Jednostka_karty
        {
            get
            {
                return fJednostka_karty;
            }
            set
            {
                SetPropertyValue("Jednostka_karty", ref fJednostka_karty, value);
            }
        }

        private string fObywatelstwo_pwd_karty = "";
        /// <summary>
        /// This and the following Kraj_*_karty columns are char(2) in the DDL and Size(2) here, so
        /// each holds exactly a two-letter value.
        /// </summary>
        [Size(2)]
        [Persistent("obywatelstwo_pwd_karty")]
        public string Obywatelstwo_pwd_karty
        {
            get
            {
                return fObywatelstwo_pwd_karty;
            }
            set
            {
                SetPropertyValue("Obywatelstwo_pwd_karty", ref fObywatelstwo_pwd_karty, value);
            }
        }

        private string fKraj_pwd_karty = "";
        [Size(2)]
        [Persistent("kraj_pwd_karty")]
        public string Kraj_pwd_karty
        {
            get
            {
                return fKraj_pwd_karty;
            }
            set
            {
                SetPropertyValue("Kraj_pwd_karty", ref fKraj_pwd_karty, value);
            }
        }

        private string fKraj_pwjd_karty = "";
        [Size(2)]
        [Persistent("kraj_pwjd_karty")]
        public string Kraj_pwjd_karty
        {
            get
            {
                return fKraj_pwjd_karty;
            }
            set
            {
                SetPropertyValue("Kraj_pwjd_karty", ref fKraj_pwjd_karty, value);
            }
        }

        private string fKraj_b_karty = "";
        [Size(2)]
        [Persistent("kraj_b_karty")]
        public string Kraj_b_karty
        {
            get
            {
                return fKraj_b_karty;
            }
            set
            {
                SetPropertyValue("Kraj_b_karty", ref fKraj_b_karty, value);
            }
        }

        private string fWojewodztwo_zamieszkania = "";
        /// <summary>
        /// The *_zamieszkania columns mostly carry no Size. They take XPO's default of 100, which
        /// the DDL matches with varchar(100) NOT NULL DEFAULT ''. The house and flat numbers and
        /// the postcode below set shorter explicit sizes.
        /// </summary>
        [Persistent("wojewodztwo_zamieszkania")]
        public string Wojewodztwo_zamieszkania
        {
            get
            {
                return fWojewodztwo_zamieszkania;
            }
            set
            {
                SetPropertyValue("Wojewodztwo_zamieszkania", ref fWojewodztwo_zamieszkania, value);
            }
        }

        private string fPowiat_zamieszkania = "";
        [Persistent("powiat_zamieszkania")]
        public string Powiat_zamieszkania
        {
            get
            {
                return fPowiat_zamieszkania;
            }
            set
            {
                SetPropertyValue("Powiat_zamieszkania", ref fPowiat_zamieszkania, value);
            }
        }

        private string fGmina_zamieszkania = "";
        [Persistent("gmina_zamieszkania")]
        public string Gmina_zamieszkania
        {
            get
            {
                return fGmina_zamieszkania;
            }
            set
            {
                SetPropertyValue("Gmina_zamieszkania", ref fGmina_zamieszkania, value);
            }
        }

        private string fUlica_zamieszkania = "";
        [Persistent("ulica_zamieszkania")]
        public string Ulica_zamieszkania
        {
            get
            {
                return fUlica_zamieszkania;
            }
            set
            {
                SetPropertyValue("Ulica_zamieszkania", ref fUlica_zamieszkania, value);
            }
        }

        private string fNr_domu_zamieszkania = "";
        [Size(10)]
        [Persistent("nr_domu_zamieszkania")]
        public string Nr_domu_zamieszkania
        {
            get
            {
                return fNr_domu_zamieszkania;
            }
            set
            {
                SetPropertyValue("Nr_domu_zamieszkania", ref fNr_domu_zamieszkania, value);
            }
        }

        private string fNr_lokalu_zamieszkania = "";
        [Size(10)]
        [Persistent("nr_lokalu_zamieszkania")]
        public string Nr_lokalu_zamieszkania
        {
            get
            {
                return fNr_lokalu_zamieszkania;
            }
            set
            {
                SetPropertyValue("Nr_lokalu_zamieszkania", ref fNr_lokalu_zamieszkania, value);
            }
        }

        private string fMiejscowosc_zamieszkania = "";
        [Persistent("miejscowosc_zamieszkania")]
        public string Miejscowosc_zamieszkania
        {
            get
            {
                return fMiejscowosc_zamieszkania;
            }
            set
            {
                SetPropertyValue("Miejscowosc_zamieszkania", ref fMiejscowosc_zamieszkania, value);
            }
        }

        private string fKod_pocztowy_zamieszkania = "";
        /// <summary>
        /// Six characters, so a postcode with its separator fits, while the kod_pocztowy column
        /// above allows ten.
        /// </summary>
        [Size(6)]
        [Persistent("kod_pocztowy_zamieszkania")]
        public string Kod_pocztowy_zamieszkania
        {
            get
            {
                return fKod_pocztowy_zamieszkania;
            }
            set
            {
                SetPropertyValue("Kod_pocztowy_zamieszkania", ref fKod_pocztowy_zamieszkania, value);
            }
        }

        private string fPoczta_zamieszkania = "";
        [Persistent("poczta_zamieszkania")]
        public string Poczta_zamieszkania
        {
            get
            {
                return fPoczta_zamieszkania;
            }
            set
            {
                SetPropertyValue("Poczta_zamieszkania", ref fPoczta_zamieszkania, value);
            }
        }

        /// <summary>
        /// DbType("DATE") stores only the date, so the time of day in the DateTime.Now initial
        /// value is dropped on save. A reloaded object has midnight as its time.
        /// </summary>
        private DateTime fData_urodzenia_notariusza = DateTime.Now;
        [Persistent("data_urodzenia_notariusza")]
        [DbType("DATE")]
        public DateTime Data_urodzenia_notariusza
        {
            get
            {
                return fData_urodzenia_notariusza;
            }
            set
            {
                SetPropertyValue("Data_urodzenia_notariusza", ref fData_urodzenia_notariusza, value);
            }
        }

        private string fImie_ojca_notariusza = "";
        [Persistent("imie_ojca_notariusza")]
        public string Imie_ojca_notariusza
        {
            get
            {
                return fImie_ojca_notariusza;
            }
            set
            {
                SetPropertyValue("Imie_ojca_notariusza", ref fImie_ojca_notariusza, value);
            }
        }

        private string fImie_matki_notariusza = "";
        [Persistent("imie_matki_notariusza")]
        public string Imie_matki_notariusza
        {
            get
            {
                return fImie_matki_notariusza;
            }
            set
            {
                SetPropertyValue("Imie_matki_notariusza", ref fImie_matki_notariusza, value);
            }
        }

        private string fPesel_notariusza = "";
        /// <summary>
        /// Eleven characters, matching varchar(11). The value is not validated here.
        /// </summary>
        [Size(11)]
        [Persistent("pesel_notariusza")]
        public string Pesel_notariusza
        {
            get
            {
                return fPesel_notariusza;
            }
            set
            {
                SetPropertyValue("Pesel_notariusza", ref fPesel_notariusza, value);
            }
        }

        private string fUg01 = "";
        /// <summary>
        /// Size(-1) tells XPO the column has unlimited length, which is why Ug01 to Ug06 are
        /// declared as text in the DDL instead of varchar.
        /// </summary>
        [Size(-1)]
        [Persistent("ug01")]
        public string Ug01
        {
            get
            {
                return fUg01;
            }
            set
            {
                SetPropertyValue("Ug01", ref fUg01, value);
            }
        }

        private string fUg02 = "";
        [Size(-1)]
        [Persistent("ug02")]
        public string Ug02
        {
            get
            {
                return fUg02;
            }
            set
            {
                SetPropertyValue("Ug02", ref fUg02, value);
            }
        }

        private string fUg03 = "";
        [Size(-1)]
        [Persistent("ug03")]
        public string Ug03
        {
            get
            {
                return fUg03;
            }
            set
            {
                SetPropertyValue("Ug03", ref fUg03, value);
            }
        }

        private string fUg04 = "";
        [Size(-1)]
        [Persistent("ug04")]
        public string Ug04
        {
            get
            {
                return fUg04;
            }
            set
            {
                SetPropertyValue("Ug04", ref fUg04, value);
            }
        }

        private string fUg05 = "";
        [Size(-1)]
        [Persistent("ug05")]
        public string Ug05
        {
            get
            {
                return fUg05;
            }
            set
            {
                SetPropertyValue("Ug05", ref fUg05, value);
            }
        }

        private string fUg06 = "";
        [Size(-1)]
        [Persistent("ug06")]
        public string Ug06
        {
            get
            {
                return fUg06;
            }
            set
            {
                SetPropertyValue("Ug06", ref fUg06, value);
            }
        }

        /// <summary>
        /// The enum is stored as a string of at most 10 characters, through the converter named in
        /// the attribute. Until a value is assigned, the field holds the enum's zero value.
        /// </summary>
        private MailSerwerType fMail_serwer_typ;
        [Size(10)]
        [Persistent("mail_serwer_typ")]
        [ValueConverter(typeof(StringToEnumValueConverter<MailSerwerType>))]
        public MailSerwerType Mail_serwer_typ
        {
            get
            {
                return fMail_serwer_typ;
            }
            set
            {
                SetPropertyValue("Mail_serwer_typ", ref fMail_serwer_typ, value);
            }
        }

        private string fMail_zwrotny = "";
        [Size(255)]
        [Persistent("mail_zwrotny")]
        public string Mail_zwrotny
        {
            get
            {
                return fMail_zwrotny;
            }
            set
            {
                SetPropertyValue("Mail_zwrotny", ref fMail_zwrotny, value);
            }
        }

        private string fMail_smtp = "";
        [Size(255)]
        [Persistent("mail_smtp")]
        public string Mail_smtp
        {
            get
            {
                return fMail_smtp;
            }
            set
            {
                SetPropertyValue("Mail_smtp", ref fMail_smtp, value);
            }
        }

        /// <summary>
        /// ushort covers the whole TCP port range from 0 to 65535 and matches the unsigned smallint
        /// column in the DDL. Negative or larger values cannot be assigned at all.
        /// </summary>
        private ushort fMail_port = 47;
        [Persistent("mail_port")]
        public ushort Mail_port
        {
            get
            {
                return fMail_port;
            }
            set
            {
                SetPropertyValue("Mail_port", ref fMail_port, value);
            }
        }

        private bool fMail_uwierzytenianie;
        /// <summary>
        /// The column is forced to CHAR(1), and the converter named in the attribute translates
        /// between that single character and bool. The DDL default for the column is 'N'.
        /// </summary>
        [Persistent("mail_uwierzytenianie")]
        [DbType("CHAR(1)")]
        [ValueConverter(typeof(CharYesNoToBoolValueConverter))]
        public bool Mail_uwierzytenianie
        {
            get
            {
                return fMail_uwierzytenianie;
            }
            set
            {
                SetPropertyValue("Mail_uwierzytenianie", ref fMail_uwierzytenianie, value);
            }
        }

        private string fMail_login = "";
        [Size(255)]
        [Persistent("mail_login")]
        public string Mail_login
        {
            get
            {
                return fMail_login;
            }
            set
            {
                SetPropertyValue("Mail_login", ref fMail_login, value);
            }
        }

        private string fMail_haslo = "";
        /// <summary>
        /// Held in a 32-character column. A longer value does not fit in the column.
        /// </summary>
        [Size(32)]
        [Persistent("mail_haslo")]
        public string Mail_haslo
        {
            get
            {
                return fMail_haslo;
            }
            set
            {
                SetPropertyValue("Mail_haslo", ref fMail_haslo, value);
            }
        }

        private string fGiifPulicKeyDir = "";
        [Size(255)]
        [Persistent("giif_pulic_key_dir")]
        public string GiifPulicKeyDir
        {
            get
            {
                return fGiifPulicKeyDir;
            }
            set
            {
                SetPropertyValue("GiifPulicKeyDir", ref fGiifPulicKeyDir, value);
            }
        }


        private string fPrivateKeySerial = "";
        [Size(255)]
        [Persistent("private_key_serial")]
        public string PrivateKeySerial
        {
            get
            {
                return fPrivateKeySerial;
            }
            set
            {
                SetPropertyValue("PrivateKeySerial", ref fPrivateKeySerial, value);
            }
        }

        private string fPrivateKeyName = "";
        [Size(255)]
        [Persistent("private_key_name")]
        public string PrivateKeyName
        {
            get
            {
                return fPrivateKeyName;
            }
            set
            {
                SetPropertyValue("PrivateKeyName", ref fPrivateKeyName, value);
            }
        }

        private string fUser_kars = "";
        [Size(255)]
        [Persistent("user_kars")]
        public string User_kars
        {
            get
            {
                return fUser_kars;
            }
            set
            {
                SetPropertyValue("User_kars", ref fUser_kars, value);
            }
        }

        private string fPass_kars = "";
        [Size(255)]
        [Persistent("pass_kars")]
        public string Pass_kars
        {
            get
            {
                return fPass_kars;
            }
            set
            {
                SetPropertyValue("Pass_kars", ref fPass_kars, value);
            }
        }

        private XPKodus fKodUS;

        /// <summary>
        /// The reference is stored as the XPKodus key in column kodus_id. NoForeignKey stops XPO
        /// from creating a database constraint, so the column may hold a key with no matching row.
        /// The DDL default of 0 then loads as no object. Indexed names the index kodus_id, the same
        /// as the KEY in the DDL.
        /// </summary>
        [Indexed(Name = "kodus_id")]
        [Persistent("kodus_id")]
        [NoForeignKey]
        public XPKodus KodUS
        {
            get
            {
                return fKodUS;
            }
            set
            {
                SetPropertyValue("KodUS", ref fKodUS, value);
            }
        }

        /// <summary>
        /// Stored as a plain int with no conversion. The DDL allows NULL here.
        /// </summary>
        private int fKalendarzKolor = 0;
        [Persistent("KalendarzKolor")]
        public int KalendarzKolor
        {
            get
            {
                return fKalendarzKolor;
            }
            set
            {
                SetPropertyValue("KalendarzKolor", ref fKalendarzKolor, value);
            }
        }

        private bool fKalendarzWidoczny = true;
        /// <summary>
        /// The DDL column is an int, and the converter named IntToBoolValueConverter maps it to
        /// bool. New objects start visible because the field is initialised to true.
        /// </summary>
        [Size(1)]
        [Persistent("KalendarzWidoczny")]
        [ValueConverter(typeof(IntToBoolValueConverter))]
        public bool KalendarzWidoczny
        {
            get
            {
                return fKalendarzWidoczny;
            }
            set
            {
                SetPropertyValue("KalendarzWidoczny", ref fKalendarzWidoczny, value);
            }
        }

        /// <summary>
        /// All four key-validity dates start at DateTime.Now on new objects. PrivateKeyInfo and
        /// GiifKeyInfo show them only when the year is above 2000, so the DDL default for these
        /// columns, far older than that, makes them print the no-dates text.
        /// </summary>
        private DateTime fGiifKeyNotBefore = DateTime.Now;
        [Persistent("GiifKeyNotBefore")]
        public DateTime GiifKeyNotBefore
        {
            get
            {
                return fGiifKeyNotBefore;
            }
            set
            {
                SetPropertyValue("GiifKeyNotBefore", ref fGiifKeyNotBefore, value);
            }
        }

        private DateTime fGiifKeyNotAfter = DateTime.Now;
        [Persistent("GiifKeyNotAfter")]
        public DateTime GiifKeyNotAfter
        {
            get
            {
                return fGiifKeyNotAfter;
            }
            set
            {
                SetPropertyValue("GiifKeyNotAfter", ref fGiifKeyNotAfter, value);
            }
        }

        private DateTime fPrivateKeyNotBefore = DateTime.Now;
        [Persistent("PrivateKeyNotBefore")]
        public DateTime PrivateKeyNotBefore
        {
            get
            {
                return fPrivateKeyNotBefore;
            }
            set
            {
                SetPropertyValue("PrivateKeyNotBefore", ref fPrivateKeyNotBefore, value);
            }
        }

        private DateTime fPrivateKeyNotAfter = DateTime.Now;
        [Persistent("PrivateKeyNotAfter")]
        public DateTime PrivateKeyNotAfter
        {
            get
            {
                return fPrivateKeyNotAfter;
            }
            set
            {
                SetPropertyValue("PrivateKeyNotAfter", ref fPrivateKeyNotAfter, value);
            }
        }

        private bool fGiifIO;
        /// <summary>
        /// With no Persistent attribute, XPO maps this property to a column with its own name,
        /// GiifIO, which is the int column added by SQL_UpdateTo_3_5_4. Disp supplies the display
        /// name and description.
        /// </summary>
        [Disp(Name = "Jednostka IO", Description = "Jednostka IO.")]
        [Size(1)]
        [ValueConverter(typeof(IntToBoolValueConverter))]
        public bool GiifIO
        {
            get
            {
                return fGiifIO;
            }
            set
            {
                SetPropertyValue("GiifIO", ref fGiifIO, value);
            }
        }

        /// <summary>
        /// Cached collection of child XPGiifUserCertReg objects. It stays null until
        /// GiifRegisteredUser is first read, and SaveFull checks for that null.
        /// </summary>
        private XPCollection<XPGiifUserCertReg> fGiifRegisteredUser;
        [NonPersistent()]
        public XPCollection<XPGiifUserCertReg> GiifRegisteredUser
        {
            get
            {
                if (fGiifRegisteredUser == null)
                {
                    // The filter captures Id_uslugodawcy once, at first access. If this runs on an
                    // object that is not yet saved, it filters on 0 and is not rebuilt after the
                    // key is assigned. Sorting by Oid keeps the children in insertion order of
                    // their keys.
                    fGiifRegisteredUser = new XPCollection<XPGiifUserCertReg>(Session, new BinaryOperator("UslugodawcaIoId", Id_uslugodawcy, BinaryOperatorType.Equal), new SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending));
                    // With DeleteObjectOnRemove set, removing an item from this collection deletes
                    // that child object in the session, instead of only dropping it from the list.
                    fGiifRegisteredUser.DeleteObjectOnRemove = true;
                    // Load reads the matching rows at once, so the collection already holds its
                    // items when the getter returns.
                    fGiifRegisteredUser.Load();
                }
                return fGiifRegisteredUser;
            }
        }

        /// <summary>
        /// XPO calls this constructor both for new objects and when it loads rows, so the
        /// constructor itself does no initialisation.
        /// </summary>
        public XPUslugodawca(Session session)
            : base(session)
        {

        }
        /// <summary>
        /// XPO calls AfterConstruction only for objects created in code, not for ones loaded from
        /// the database, so these defaults never overwrite stored values. fGiifIO is set through
        /// the field without a change notification, while the three names go through their setters.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.fGiifIO = false;
            this.Imie = "";
            this.Nazwisko = "";
            this.Nazwa = "";
        }
        /// <summary>
        /// Saves this object and every child already loaded in GiifRegisteredUser as one unit. If
        /// any save throws, the whole unit is rolled back, unless the caller's own transaction is
        /// in charge.
        /// </summary>
        public void SaveFull()
        {
            // Records whether a transaction was already open. This method then begins, commits and
            // rolls back only a transaction it started itself, and leaves an outer one to its
            // caller.
            bool ThisTransaction = Session.InTransaction;

            if (!ThisTransaction)
            {
                Session.BeginTransaction();
            }
            try
            {
                // The parent is saved before the loop, so each child's link to it is set and saved
                // after this object.
                Save();

                // If GiifRegisteredUser was never read, the field is null and no child is touched.
                if (fGiifRegisteredUser != null)
                    foreach (XPGiifUserCertReg data in fGiifRegisteredUser)
                    {
                        // Each child is pointed at this object again before saving, so items added
                        // to the collection without the link set are attached here.
                        data.UslugodawcaIO = this;
                        data.Save();
                    }

                if (!ThisTransaction)
                {
                    Session.CommitTransaction();
                }
            }
            catch (Exception e)
            {
                // On failure, only a transaction opened by this call is rolled back. throw;
                // rethrows the same exception with its stack trace, so the caller still sees the
                // error.
                if (!ThisTransaction)
                {
                    Session.RollbackTransaction();
                }
                throw;
            }
        }

        /// <summary>
        /// Label for the record. Id 0 gives "&lt;Brak rekordu&gt;". With Imie "A" and Nazwisko "B"
        /// it gives "A B". If either name is empty, it falls back to Nazwa, so Imie "A" with
        /// Nazwisko "" gives Nazwa.
        /// </summary>
        [NonPersistent]
        public string IdString
        {
            get
            {
                if (Id_uslugodawcy == 0)
                    return "<Brak rekordu>";

                if (Imie.Length > 0 && Nazwisko.Length > 0)
                    return Imie + " " + Nazwisko;
                else
                    return Nazwa;


            }
        }

        [NonPersistent]
        public string PrivateKeyInfo
        {
            get
            {
                // Builds name, serial and validity text. An empty name and serial "123", with both
                // years above 2000, give "<Pusta nazwa> (SN:123) Ważny od X do Y", where X and Y
                // come from Convertions.DateTimeRToM. Unlike IdString, this getter checks for
                // null.
                string temp = "";
                temp += (PrivateKeyName == null || PrivateKeyName.Length == 0) ? "<Pusta nazwa>" : PrivateKeyName;
                temp += " (SN:" + ((PrivateKeySerial == null || PrivateKeySerial.Length == 0) ? "<brak>" : PrivateKeySerial) + ")";

                // Both dates must have a year above 2000. If either fails, for example one left at
                // its DDL default, the whole range is replaced by " Brak dat ważności".
                if (PrivateKeyNotBefore.Year > 2000 && PrivateKeyNotAfter.Year > 2000)
                    temp += " Ważny od " + Convertions.DateTimeRToM(PrivateKeyNotBefore) + " do " + Convertions.DateTimeRToM(PrivateKeyNotAfter);
                else
                    temp += " Brak dat ważności";
                return temp;
            }
        }

        [NonPersistent]
        public string GiifKeyInfo
        {
            get
            {
                string temp = "";
                // An empty path adds nothing, so the result starts with the leading space of the
                // validity text. A path "K" gives "K  Ważny od ...", with two spaces, because both
                // parts add one.
                temp += (GiifPulicKeyDir != null && GiifPulicKeyDir.Length > 0) ? GiifPulicKeyDir + " " : "";

                if (GiifKeyNotBefore.Year > 2000 && GiifKeyNotAfter.Year > 2000)
                    temp += " Ważny od " + Convertions.DateTimeRToM(GiifKeyNotBefore) + " do " + Convertions.DateTimeRToM(GiifKeyNotAfter);
                else
                    temp += " Brak dat ważności";
                return temp;
            }
        }

        /// <summary>
		/// Tworzy tablicę poleceń SQL dla MySQL aktualną w wersji 4.1.0
		/// </summary>
		public static string[] SQL_Create() { return SQL_Create_4_1_0(); }

        /// <summary>
        /// Returns a single-element array whose one statement creates the full table on MyISAM with
        /// utf8_general_ci. The statement already includes certPath and certPaswd, so the
        /// SQL_UpdateTo_* methods apply only to tables created with an older script.
        /// </summary>
        public static string[] SQL_Create_4_1_0()
        {
            return new string[] {
@"CREATE TABLE `uslugodawca` (
  `id_uslugodawcy` bigint(20) NOT NULL AUTO_INCREMENT,
  `imie` varchar(100) DEFAULT NULL,
  `nazwisko` varchar(100) DEFAULT NULL,
  `nazwa` varchar(200) DEFAULT NULL,
  `ulica` varchar(50) DEFAULT NULL,
  `numer_domu` varchar(10) DEFAULT NULL,
  `numer_lokalu` varchar(10) DEFAULT NULL,
  `kod_pocztowy` varchar(10) DEFAULT NULL,
  `poczta` varchar(100) NOT NULL DEFAULT '',
  `miejscowosc` varchar(50) DEFAULT NULL,
  `gmina` varchar(50) DEFAULT NULL,
  `powiat` varchar(50) DEFAULT NULL,
  `wojewodztwo` varchar(50) DEFAULT NULL,
  `kraj` varchar(50) DEFAULT 'Polska',
  `adres` varchar(200) DEFAULT NULL,
  `mail` varchar(200) NOT NULL DEFAULT '',
  `tel` varchar(200) NOT NULL DEFAULT '',
  `nip` varchar(15) DEFAULT NULL,
  `regon` varchar(15) DEFAULT NULL,
  `numer_konta` varchar(56) DEFAULT NULL,
  `numer_jednostki_organizacyjnej` varchar(8) NOT NULL DEFAULT '00000000',
  `oznaczenie_instytucji_obowiazanej` varchar(5) DEFAULT NULL,
  `sciezka_do_zapisu` varchar(100) DEFAULT '.',
  `sciezka_do_aplikacji` varchar(100) DEFAULT '.',
  `przedrostek_numeru_dokumentu` char(3) DEFAULT 'RA/',
  `miejscowosc_karty` varchar(35) DEFAULT NULL,
  `jednostka_karty` char(3) DEFAULT 'PLN',
  `obywatelstwo_pwd_karty` char(2) DEFAULT 'PL',
  `kraj_pwd_karty` char(2) DEFAULT 'PL',
  `kraj_pwjd_karty` char(2) DEFAULT 'PL',
  `kraj_b_karty` char(2) DEFAULT 'PL',
  `wojewodztwo_zamieszkania` varchar(100) NOT NULL DEFAULT '',
  `powiat_zamieszkania` varchar(100) NOT NULL DEFAULT '',
  `gmina_zamieszkania` varchar(100) NOT NULL DEFAULT '',
  `ulica_zamieszkania` varchar(100) NOT NULL DEFAULT '',
  `nr_domu_zamieszkania` varchar(10) NOT NULL DEFAULT '',
  `nr_lokalu_zamieszkania` varchar(10) NOT NULL DEFAULT '',
  `miejscowosc_zamieszkania` varchar(100) NOT NULL DEFAULT '',
  `kod_pocztowy_zamieszkania` varchar(6) NOT NULL DEFAULT '',
  `poczta_zamieszkania` varchar(100) NOT NULL DEFAULT '',
  `data_urodzenia_notariusza` date NOT NULL DEFAULT '1900-01-01',
  `imie_ojca_notariusza` varchar(100) NOT NULL DEFAULT '',
  `imie_matki_notariusza` varchar(100) NOT NULL DEFAULT '',
  `pesel_notariusza` varchar(11) NOT NULL DEFAULT '',
  `ug01` text,
  `ug02` text,
  `ug03` text,
  `ug04` text,
  `ug05` text,
  `ug06` text,
  `mail_serwer_typ` varchar(10) NOT NULL DEFAULT 'Internal',
  `mail_zwrotny` varchar(255) NOT NULL DEFAULT '',
  `mail_smtp` varchar(255) NOT NULL DEFAULT '',
  `mail_port` smallint(5) unsigned NOT NULL DEFAULT '25',
  `mail_uwierzytenianie` char(1) NOT NULL DEFAULT 'N',
  `mail_login` varchar(255) NOT NULL DEFAULT '',
  `mail_haslo` varchar(32) NOT NULL DEFAULT '',
  `giif_pulic_key_dir` varchar(255) NOT NULL DEFAULT '',
  `private_key_serial` varchar(255) NOT NULL DEFAULT '',
  `private_key_name` varchar(255) NOT NULL DEFAULT '',
  `user_kars` varchar(255) NOT NULL DEFAULT '',
  `pass_kars` varchar(255) NOT NULL DEFAULT '',
  `kodus_id` bigint(20) NOT NULL DEFAULT '0',
  `KalendarzKolor` int(11) DEFAULT NULL,
  `KalendarzWidoczny` int(11) DEFAULT NULL,
  `GiifKeyNotBefore` datetime NOT NULL DEFAULT '1000-01-01',
  `GiifKeyNotAfter` datetime NOT NULL DEFAULT '1000-01-01',
  `PrivateKeyNotBefore` datetime NOT NULL DEFAULT '1000-01-01',
  `PrivateKeyNotAfter` datetime NOT NULL DEFAULT '1000-01-01',
  `GiifIO` int(11) DEFAULT NULL,
  `certPath` varchar(255) DEFAULT NULL,
  `certPaswd` varchar(255) DEFAULT NULL,
  PRIMARY KEY (`id_uslugodawcy`),
  UNIQUE KEY `id_uslugodawcy` (`id_uslugodawcy`),
  KEY `kodus_id` (`kodus_id`)
) ENGINE=MyISAM COLLATE='utf8_general_ci'"
            };
        }

        /// <summary>
        /// Adds certPath and then certPaswd. The order of the array matters, because the second
        /// statement places certPaswd AFTER certPath, and both follow GiifIO, which
        /// SQL_UpdateTo_3_5_4 adds.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_0()
        {
            return new string[] {
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `certPath` varchar(255) DEFAULT NULL AFTER `GiifIO`",
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `certPaswd` varchar(255) DEFAULT NULL AFTER `certPath`"
            };
        }

        /// <summary>
        /// Places GiifIO after PrivateKeyNotAfter, so SQL_UpdateTo_3_5_0 must already have run.
        /// </summary>
        public static string[] SQL_UpdateTo_3_5_4()
        {
            return new string[] {
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `GiifIO` int(11) DEFAULT NULL AFTER `PrivateKeyNotAfter`"
            };
        }

        public static string[] SQL_UpdateTo_3_5_1()
        {
            // This element holds two statements joined by a semicolon in one string, so whatever
            // runs it must accept multi-statement text. It repositions KalendarzKolor after
            // KalendarzWidoczny.
            return new string[] {
@"ALTER TABLE Uslugodawca MODIFY COLUMN `KalendarzKolor` INT(5) NULL DEFAULT NULL AFTER `KalendarzWidoczny`; ALTER TABLE Uslugodawca MODIFY COLUMN `KalendarzKolor` INT(5) NULL DEFAULT NULL AFTER `KalendarzWidoczny`"
            };
        }

        public static string[] SQL_UpdateTo_3_5_0()
        {
            // Each default is built by concatenating Vars.MinDateTime into the text when the
            // method is called. Each AFTER refers to the column added by the statement before it,
            // and the first refers to KalendarzKolor from SQL_UpdateTo_3_2_0, so both the array
            // order and the earlier upgrade are required.
            return new string[] {
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `PrivateKeyNotBefore` DATETIME NOT NULL DEFAULT '"+Vars.MinDateTime+"' AFTER `KalendarzKolor`",
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `PrivateKeyNotAfter` DATETIME NOT NULL DEFAULT '" + Vars.MinDateTime + "' AFTER `PrivateKeyNotBefore`",
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `GiifKeyNotBefore` DATETIME NOT NULL DEFAULT '" + Vars.MinDateTime + "' AFTER `PrivateKeyNotAfter`",
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `GiifKeyNotAfter` DATETIME NOT NULL DEFAULT '" + Vars.MinDateTime + "' AFTER `GiifKeyNotBefore`"
            };
        }

        public static string[] SQL_UpdateTo_3_2_0()
        {
            // Adds KalendarzWidoczny after kodus_id, then KalendarzKolor after it. The second
            // statement depends on the first having succeeded.
            return new string[] {
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `KalendarzWidoczny` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0' AFTER `kodus_id`",
@"ALTER IGNORE TABLE `uslugodawca` ADD COLUMN `KalendarzKolor` INT(5) NULL DEFAULT NULL AFTER `KalendarzWidoczny`"
            };
        }
        /// <summary>
        /// Backing field for the certPath column. The column exists only once SQL_UpdateTo_4_1_0
        /// has run or the table was built by SQL_Create_4_1_0. DbType fixes its type to
        /// varchar(255) whatever the Size mapping would produce.
        /// </summary>
        private string certPath = "";
        [Size(255)]
        [DbType("varchar(255)")]
        [Persistent("certPath")]
        public string CertPath
        {
            get { return certPath; }
            set { SetPropertyValue("certPath", ref certPath, value); }
        }

        /// <summary>
        /// Backing field for the certPaswd column, which SQL_UpdateTo_4_1_0 adds after certPath,
        /// also with an explicit varchar(255) type.
        /// </summary>
        private string certPaswd = "";
        [Size(255)]
        [DbType("varchar(255)")]
        [Persistent("certPaswd")]
        public string CertPaswd
        {
            get { return certPaswd; }
            set { SetPropertyValue("certPaswd", ref certPaswd, value); }
        }
    }
}
