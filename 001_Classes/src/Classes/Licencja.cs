/*
 * Builds, stores and reads licence keys tied to the machine. A key is a digit string: a ten-digit
 * NIP, then the fourteen-digit UTC creation time of the Windows folder from GetDataDir, then an
 * eight-digit expiry date. Szyfruj scrambles and shifts those digits before SaveKeyToFile writes
 * them, and DeSzyfruj reverses that. LoadLicenseFromFile reads the first line of the key file
 * through LoadKeyFromFile, LoadLicense splits it into a DaneLicencji, and LicencjaDlaDaty then
 * decides whether a given date is covered, with warnings in the last fourteen days.
 */
using System;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Management;
using FENLETEC.Classes.TextTools;
using System.Reflection;

namespace FENLETEC.Classes
{
    public class Licencja
    {
        /// <summary>
        /// Default key for Szyfruj and DeSzyfruj. Each character is read as one digit, so any
        /// replacement must hold only digits, and both methods must use the same key.
        /// </summary>
        private const string SzyfrString = "22011970093045041245875487930320";

        /// <summary>
        /// Enciphers a string of decimal digits in two passes: it reorders the characters, then
        /// adds the key digit for each position modulo 10, without carry. A digit 5 with key digit
        /// 7 becomes 2. Any non-digit in the input or the key makes Convert.ToInt16 throw.
        /// </summary>
        static string Szyfruj(string input, string szyfrator = "")
        {
            if (szyfrator == "")
                szyfrator = SzyfrString;

            string t = "";
            int sr = 0;
            int x2 = 0;

            // Each character is inserted two places after the previous insertion point, wrapping
            // by the current length. For 1234 this gives 1, 21, 321, then 3241.
            while (t.Length < input.Length)
            {
                t = t.Insert(x2, input.Substring(sr, 1));
                x2 += 2;
                sr += 1;
                x2 = x2 % t.Length;
            }

            string output = t;
            char[] wynik = output.ToCharArray();
            for (int i = 0; i < wynik.Length; i++)
            {
                short tA = System.Convert.ToInt16(wynik[i].ToString());
                short tB = System.Convert.ToInt16(szyfrator[(i % szyfrator.Length)].ToString());
                int tI = (tA + tB) % 10;
                wynik[i] = tI.ToString()[0];
            }
            output = "";
            for (int i = 0; i < wynik.Length; i++)
                output += wynik[i].ToString();

            return output;
        }

        /// <summary>
        /// Reverses Szyfruj with the same key: it first subtracts the key digits modulo 10, then
        /// undoes the insertion order.
        /// </summary>
        static string DeSzyfruj(string input, string szyfrator = "")
        {
            if (szyfrator == "")
                szyfrator = SzyfrString;
            char[] wynik = input.ToCharArray();
            int sr = 0;


            for (int i = 0; i < wynik.Length; i++)
            {
                short tA = System.Convert.ToInt16(wynik[i].ToString());
                short tB = System.Convert.ToInt16(szyfrator[(i % szyfrator.Length)].ToString());
                // Adding 10 before subtracting keeps the value non-negative, so 2 with key digit 7
                // gives back 5.
                int tI = (tA + 10 - tB) % 10;
                wynik[i] = tI.ToString()[0];
            }
            string xInput = "";
            for (int i = 0; i < wynik.Length; i++)
                xInput += wynik[i].ToString();

            string t = "";
            int x = 0;
            sr = 0;
            int lInput = xInput.Length;
            int pr = 0;
            // Replays Szyfruj's insertions on a scratch string only to find pr, the position of
            // the last insertion. The contents of t are then discarded.
            while (t.Length < lInput)
            {
                t = t.Insert(sr, xInput.Substring(x, 1));
                pr = sr;
                sr += 2;
                x += 1;
                sr = sr % t.Length;
            }
            t = "";
            // Takes characters out newest insertion first, prepending each one, and steps pr back
            // two places with wrapping. For 3241, pr starts at 2 and the string builds as 4, 34,
            // 234, then 1234.
            while (t.Length < lInput)
            {
                t = t.Insert(0, xInput.Substring(pr, 1));
                xInput = xInput.Remove(pr, 1);
                if (pr == 1)
                    pr = xInput.Length - 1;
                else if (pr == 0)
                    pr = xInput.Length - 2;
                else
                    pr = pr - 2;
                if (pr < 0)
                    pr = 0;
            }
            return t;
        }

        /// <summary>
        /// Returns the UTC creation time of the folder named by the windir environment variable as
        /// fourteen digits, yyyyMMddHHmmss. This is the machine-bound part of every key.
        /// </summary>
        private static string GetDataDir()
        {
            DirectoryInfo DI = new DirectoryInfo(Environment.GetEnvironmentVariable("windir"));
            string xDateTest = DI.CreationTimeUtc.ToString("yyyyMMddHHmmss");
            return xDateTest;
        }
        /// <summary>
        /// Builds a 24-digit identifier from the baseboard serial number, product and manufacturer,
        /// followed by each processor's ProcessorId, in WMI instance order.
        /// </summary>
        private string MainBoardSerialNumber()
        {
            string WMI_BIOS_SN = "";
            int xByte = 0;
            string xTest = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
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


            char[] convert = WMI_BIOS_SN.ToCharArray();
            xByte = WMI_BIOS_SN.Length;
            // Turns each non-digit into a digit. A letter becomes its index in xTest modulo 10, so
            // C becomes 2 and c becomes 8. Any other character becomes 0.
            while (xByte-- > 0)
            {

                if (WMI_BIOS_SN[xByte] != '0' && WMI_BIOS_SN[xByte] != '1' && WMI_BIOS_SN[xByte] != '2' && WMI_BIOS_SN[xByte] != '3' && WMI_BIOS_SN[xByte] != '4' &&
                    WMI_BIOS_SN[xByte] != '5' && WMI_BIOS_SN[xByte] != '6' && WMI_BIOS_SN[xByte] != '7' && WMI_BIOS_SN[xByte] != '8' && WMI_BIOS_SN[xByte] != '9')
                {
                    bool znaleziono = false;
                    int id = 0;
                    while (id < xTest.Length)
                    {
                        
                        if (convert[xByte] == xTest[id])
                        {
                            convert[xByte] = (id % 10).ToString()[0];
                            znaleziono = true;
                            break;
                        }
                        id++;
                    }
                    if (!znaleziono)
                        convert[xByte] = '0';
                }
            }
            WMI_BIOS_SN = "";
            for (int i = 0; i < convert.Length; i++)
                WMI_BIOS_SN += convert[i].ToString();
            // A short result is padded with digits taken from the end of the GetDataDir timestamp,
            // working backwards. A long result is cut to its first 24 digits.
            if (WMI_BIOS_SN.Length < 24)
            {
                string t = GetDataDir();
                int i = t.Length - 1;
                while (WMI_BIOS_SN.Length < 24)
                {
                    WMI_BIOS_SN += t[i].ToString();
                    i--;
                }
            }
            if (WMI_BIOS_SN.Length > 24)
                WMI_BIOS_SN = WMI_BIOS_SN.Substring(0, 24);
            return WMI_BIOS_SN;
        }
        /// <summary>
        /// Returns the first line of license.key in pathDir. If that file is missing, it tries the
        /// same file in the edytor folder and then the rep folder under the fixed path. It returns
        /// an empty string when no file exists, the file is empty, or any exception occurs.
        /// </summary>
        public static string LoadKeyFromFile(string pathDir)
        {
            string s = "";
            try
            {
                string licDir = pathDir + "\\license.key";
                if (!File.Exists(licDir))
                {
                    string test = "C:\\akt_win\\fenletec\\edytor\\license.key";
                    if (!File.Exists(test))
                    {
                        test = "C:\\akt_win\\fenletec\\rep\\license.key";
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
        /// Writes key unchanged as the only line of license.key, replacing any earlier content.
        /// Returns false instead of throwing on failure.
        /// </summary>
        public static bool SaveKeyToFile(string pathDir, string key)
        {
            try
            {
                StreamWriter sr = new StreamWriter(pathDir + "\\license.key");

                sr.WriteLine(key);
                sr.Close();
                return true;

            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Writes one line per key, enciphered when szyfr is true. LoadKeyFromFile reads only the
        /// first line, so loading sees only keys[0]. Any exception, including one from Szyfruj on a
        /// non-digit key, returns false.
        /// </summary>
        public static bool SaveKeyToFile(string pathDir, string[] keys, bool szyfr)
        {

            try
            {
                StreamWriter sr = new StreamWriter(pathDir + "\\license.key");
                for (int i = 0; i < keys.Length; i++)
                {
                    if (szyfr)
                        sr.WriteLine(Szyfruj(keys[i]));
                    else
                        sr.WriteLine(keys[i]);
                }
                sr.Close();
                return true;

            }
            catch (Exception)
            {

            }
            return false;

        }

        public static bool SaveKeyToFile(string pathDir, string key, bool szyfr)
        {
            return SaveKeyToFile(pathDir, new string[] { key }, szyfr);
        }


        /// <summary>
        /// Builds the NIP without dashes and spaces, then the GetDataDir timestamp, then today plus
        /// miesiace months as yyyyMMdd, and enciphers the result. A ten-digit NIP gives the
        /// 32-digit layout LoadLicense expects.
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
        /// Builds the same key as GetKeyThisPC for okres months and saves it enciphered to
        /// EdytorConfiguration.SavePath. In either branch, a failed database connection check
        /// returns false before anything is written.
        /// </summary>
        public static bool GenSaweKeyToFile(string nip, int okres)
        {
            string xKlucz = GetDataDir();
            Assembly currentAssembly = Assembly.GetEntryAssembly();

            if (currentAssembly != null && (currentAssembly.FullName.IndexOf("Repertorium") > -1))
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

            return SaveKeyToFile(dir, ret, true);
        }



        /// <summary>
        /// Splits a key into a DaneLicencji. A field that is too short or not all digits stays
        /// unset: Nip becomes empty and a date keeps zero ticks, which LicencjaDlaDaty rejects.
        /// </summary>
        public static DaneLicencji LoadLicense(string kluczZaszyfrowany)
        {
            DaneLicencji ret = new DaneLicencji();

            kluczZaszyfrowany = kluczZaszyfrowany.Trim();
            string xkluczDesz = kluczZaszyfrowany;
            // A plain key has years at positions 10 and 24. If either four-digit value falls
            // outside 1995 to 2049, the key is treated as enciphered. Non-digits there make
            // Convert.ToInt32 throw uncaught, and keys under 32 characters are never deciphered.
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
                    // A failed parse leaves DateTime.MinValue, whose Ticks is 0, so an impossible
                    // value such as month 13 counts as unset.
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

        //'sprawdzamy ważność licencji - oraz wynik zwracamy
        public static DaneLicencji LoadLicenseFromFile(string pathDir)
        {
            return LoadLicense(LoadKeyFromFile(pathDir));
        }

        /// <summary>
        /// Removes dashes and trims the NIP but keeps inner spaces, unlike the key builders, then
        /// appends the timestamp and enciphers.
        /// </summary>
        public static string GetIdStacji(string nip)
        {
            string szyfr = nip.Replace("-", "").Trim() + GetDataDir();
            return Szyfruj(szyfr);
        }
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
            /// Unset fields return false. For an expiry day D, a date earlier than D minus 14 days
            /// returns true silently. From D minus 14 up to D it returns true and shows the expiry
            /// date unless silent. From D on it returns false with the expired message unless
            /// silent.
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
