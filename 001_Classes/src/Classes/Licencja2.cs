/*
 * Handles licence keys like Licencja, but delegates enciphering to StringEncryption and takes file
 * names as parameters. Keys keep the same layout: NIP, fourteen-digit Windows-folder timestamp and
 * eight-digit expiry. LoadLicenseFromFile reads the first line of the key file, LoadLicense splits
 * it into a DaneLicencji, and LicencjaDlaDaty checks a date against it.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Management;
using FENLETEC.Classes.TextTools;
using System.Reflection;
using FENLETEC.Classes.DigitalSign;

namespace FENLETEC.Classes
{
    public class Licencja2
    {

        /// <summary>
        /// Creates a StringEncryption from szyfrator on each call and returns its Encrypt result.
        /// </summary>
        static string Szyfruj(string niezaszyfrowane, string szyfrator = "")
        {
            var encryption = new StringEncryption(szyfrator);
            return encryption.Encrypt(niezaszyfrowane);
        }

        /// <summary>
        /// LoadLicense calls this only when the year check marks a key as not plain.
        /// </summary>
        static string DeSzyfruj(string zaszyfrowane, string szyfrator = "")
        {
            var decryption = new StringEncryption(szyfrator);
            return decryption.Encrypt(zaszyfrowane);
        }

        private static string GetDataDir()
        {
            DirectoryInfo DI = new DirectoryInfo(Environment.GetEnvironmentVariable("windir"));
            string xDateTest = DI.CreationTimeUtc.ToString("yyyyMMddHHmmss");
            return xDateTest;
        }
        /// <summary>
        /// Concatenates the baseboard serial number, product and manufacturer, each ProcessorId and
        /// the GetDataDir timestamp. Unlike Licencja's version, it maps no characters to digits and
        /// sets no length limit.
        /// </summary>
        private string MainBoardSerialNumber()
        {
            string WMI_BIOS_SN = "";
            ManagementClass managClass = new ManagementClass("win32_baseboard");
            foreach (ManagementObject managObj in managClass.GetInstances())
            {
                WMI_BIOS_SN += managObj.Properties["SerialNumber"].Value.ToString();
                WMI_BIOS_SN += managObj.Properties["Product"].Value.ToString();
                WMI_BIOS_SN += managObj.Properties["Manufacturer"].Value.ToString();
            }
            ManagementClass managClassCPU = new ManagementClass("Win32_Processor");
            foreach (ManagementObject managObj in managClassCPU.GetInstances())
            {
                WMI_BIOS_SN += managObj.Properties["ProcessorId"].Value.ToString();
            }
            string t = GetDataDir();
            WMI_BIOS_SN += t;

            return WMI_BIOS_SN;
        }

        /// <summary>
        /// Uses the same lookup order as Licencja.LoadKeyFromFile for any file name: pathDir, then
        /// the edytor folder, then the rep folder. Returns only the first line, or an empty string
        /// when nothing is found or an exception occurs.
        /// </summary>
        public static string LoadKeyFromFile(string pathDir, string filename = "license.key")
        {
            string s = "";
            try
            {
                string licDir = pathDir + "\\" + filename;
                if (!File.Exists(licDir))
                {
                    string test = "C:\\akt_win\\fenletec\\edytor\\" + filename;
                    if (!File.Exists(test))
                    {
                        test = "C:\\akt_win\\fenletec\\rep\\" + filename;
                    }
                    if (File.Exists(test))
                    {
                        licDir = test;
                    }
                }
                if (File.Exists(licDir))
                {
                    StreamReader sr = new StreamReader(licDir);
                    s = sr.ReadLine();
                    if (s == null)
                        s = "";
                    sr.Close();
                }
                return s;
            }
            catch (Exception)
            {
            }
            return s;
        }

        /// <summary>
        /// Single-key form of SaveKeysToFile.
        /// </summary>
        public static bool SaveKeyToFile(string pathDir, string license, bool szyfroj, string filename = "license.key") => SaveKeysToFile(pathDir, new string[] { license }, szyfroj, filename);

        /// <summary>
        /// Overwrites the file with one line per licence, enciphered when szyfroj is true. Returns
        /// false on any exception.
        /// </summary>
        public static bool SaveKeysToFile(string pathDir, string[] licenses, bool szyfroj, string filename = "license.key")
        {

            try
            {
                StreamWriter sr = new StreamWriter(pathDir + "\\" + filename);
                for (int i = 0; i < licenses.Length; i++)
                {
                    if (szyfroj)
                        sr.WriteLine(Szyfruj(licenses[i]));
                    else
                        sr.WriteLine(licenses[i]);
                }
                sr.Close();
                return true;

            }
            catch (Exception)
            {
            }
            return false;

        }



        /// <summary>
        /// Builds the cleaned NIP, the GetDataDir timestamp and the date miesiace months from now,
        /// enciphered with StringEncryption.
        /// </summary>
        public static string GetKeyThisPC(string nip, int miesiace)
        {
            string ret = nip.Replace("-", "").Replace(" ", "");
            string xKlucz = GetDataDir();
            DateTime xDateKluczaDo = DateTime.Now;
            xDateKluczaDo = xDateKluczaDo.AddMonths(miesiace);
            ret = ret + xKlucz + xDateKluczaDo.ToString("yyyyMMdd");
            return Szyfruj(ret);
        }

        /// <summary>
        /// Builds the key as GetKeyThisPC does, but writes it through Licencja.SaveKeyToFile. The
        /// stored line therefore uses Licencja's digit scheme and license.key in
        /// EdytorConfiguration.SavePath. A failed connection check in either branch returns false
        /// first.
        /// </summary>
        public static bool GenSaweKeyToFile(string nip, int okres)
        {
            string xKlucz = GetDataDir();
            Assembly currentAssembly = Assembly.GetEntryAssembly();

            if (currentAssembly != null && (currentAssembly.FullName.IndexOf("Notaris") > -1))
            {
                if (!DB.BD.CheckConnection(Classes.Configuration.RepertoriumConfiguration.DBParameter()))
                {
                    return false;
                }

            }
            else if (!DB.BD.CheckConnection(Classes.Configuration.RepertoriumConfiguration.DBParameter()))
            {
                return false;
            }
            string dir = Configuration.EdytorConfiguration.SavePath;

            string ret = nip.Replace("-", "").Replace(" ", "");

            DateTime xDateKluczaDo = DateTime.Now;
            xDateKluczaDo = xDateKluczaDo.AddMonths(okres);
            ret = ret + xKlucz + xDateKluczaDo.ToString("yyyyMMdd");

            return Licencja.SaveKeyToFile(dir, ret, true);
        }



        /// <summary>
        /// Parses as Licencja.LoadLicense does: year fields at positions 10 and 24 outside 1995 to
        /// 2049 mark the key as enciphered. The NIP, folder timestamp and expiry are then read from
        /// positions 0, 10 and 24. Non-digits in the year fields make Convert.ToInt32 throw.
        /// </summary>
        public static DaneLicencji LoadLicense(string kluczZaszyfrowany)
        {
            DaneLicencji ret = new DaneLicencji();

            kluczZaszyfrowany = kluczZaszyfrowany.Trim();
            string xkluczDesz = kluczZaszyfrowany;
            if (kluczZaszyfrowany.Length >= 32)
            {

                int xKluczDo = Convert.ToInt32(kluczZaszyfrowany.Substring(10, 4));
                int xWinDir = Convert.ToInt32(kluczZaszyfrowany.Substring(24, 4));
                if (xKluczDo <= 1994 || xKluczDo >= 2050 || xWinDir <= 1994 || xWinDir >= 2050)
                    xkluczDesz = DeSzyfruj(kluczZaszyfrowany);
            }
            if (xkluczDesz.Length >= 10 && xkluczDesz.Substring(0, 10).IsDigitsOnly())
            {
                ret.Nip = xkluczDesz.Substring(0, 10);
            }
            else
            {
                ret.Nip = "";
            }


            if (xkluczDesz.Length >= 24)
            {


                if (xkluczDesz.Substring(10, 14).IsDigitsOnly())
                {


                    DateTime xWinDirDate = new DateTime();
                    // A failed parse leaves zero ticks, which LicencjaDlaDaty treats as no
                    // licence.
                    DateTime.TryParseExact(xkluczDesz.Substring(10, 14), "yyyyMMddHHmmss", CultureInfo.CreateSpecificCulture("pl-PL"),
                        DateTimeStyles.None, out xWinDirDate);
                    ret.WinDirDate = xWinDirDate;
                }

            }

            if (xkluczDesz.Length >= 32)
            {

                if (xkluczDesz.Substring(24, 8).IsDigitsOnly())
                {
                    DateTime xLicenceDate = new DateTime();
                    DateTime.TryParseExact(xkluczDesz.Substring(24, 8), "yyyyMMdd", CultureInfo.CreateSpecificCulture("pl-PL"),
                        DateTimeStyles.None, out xLicenceDate);
                    ret.LicencjaDo = xLicenceDate;
                }


            }
            return ret;
        }
        
        public static DaneLicencji LoadLicenseFromFile(string pathDir)
        {
            return LoadLicense(LoadKeyFromFile(pathDir));
        }

        /// <summary>
        /// Removes dashes and trims only, then appends the timestamp and enciphers with
        /// StringEncryption.
        /// </summary>
        public static string GetIdStacji(string nip)
        {
            string szyfr = nip.Replace("-", "").Trim() + GetDataDir();
            return Szyfruj(szyfr);
        }
        /// <summary>
        /// Saves a key with the caller's expiry date through this class's SaveKeyToFile, so
        /// StringEncryption enciphers it.
        /// </summary>
        public static bool SaveLicense(string pathDir, string nip, DateTime dataDo)
        {
            string xKlucz = GetDataDir();
            DateTime xDateKluczaDo = dataDo;

            return SaveKeyToFile(pathDir, nip.Replace("-", "").Replace(" ", "") + xKlucz + xDateKluczaDo.ToString("yyyyMMdd"), true);
        }

        public class NipImieNaz
        {
            public string NIP;
            public string Nazwa;
            public bool Zarejestrowano;

            public string Mail;
            public string UserKARS;
            public string PassKARS;
            public NipImieNaz(string nip, string nazwa, string mail, string userKars, string passKars)
            {
                NIP = nip;
                Nazwa = nazwa;
                Mail = mail;
                UserKARS = userKars;
                PassKARS = passKars;
            }
        }

        public class DaneLicencji
        {
            public string Nip { get; set; }
            public DateTime WinDirDate { get; set; }
            public DateTime LicencjaDo { get; set; }

            /// <summary>
            /// Returns false for unset fields or on or after the expiry date. Before the last 14
            /// days it returns true with no message. Inside them it returns true and shows the date
            /// unless silent.
            /// </summary>
            public bool LicencjaDlaDaty(DateTime doDaty, bool silent = false)
            {
                if (Nip.Length < 10 || WinDirDate.Ticks == 0 || LicencjaDo.Ticks == 0)
                    return false;

                DateTime ostrzezenieOd = LicencjaDo.AddDays(-14);
                if (ostrzezenieOd.Ticks > doDaty.Ticks)
                    return true;

                if (LicencjaDo.Ticks <= doDaty.Ticks)
                {
                    if (!silent)
                        MessageBox.Show("Licencja wygasła !!!\nProsimy o kontakt z opiekunem handlowym.");
                    return false;
                }
                if (!silent)
                    MessageBox.Show("Licencja wygaśnie w " + LicencjaDo.ToString("yyyy-MM-dd"));
                return true;
            }
        }

        public static bool RegisterHidden()
        {
            return false;

        }

    }
}
