/*
 * Keeps the application's product licenses, merging entries from an encrypted local file with
 * entries fetched from a remote API, and decides which license tier is currently valid. Validity
 * is measured against a reference time taken from an NTP server when one is reachable, otherwise
 * from a timestamp kept in the credential store. Load or License fill the in-memory list from the
 * local file first and then the service, with service entries replacing local ones of the same Id.
 * Save writes the list back and Delete clears it, all through the shared CCLic instance.
 */
using FENLETEC.Classes.CCApi;
using FENLETEC.Classes.Internet;
using FENLETEC.Classes.IO;
using FENLETEC.Classes.SimpleLogger;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;

namespace FENLETEC.Classes.CC2
{
    [DataContract()] public class LicenseListElementData
    {
        [DataMember()] public string Id { get; set; }
        [DataMember()] public string ProductCode { get; set; }
        [DataMember()] public string ProductCategoryId { get; set; }

        [DataMember()] public DateTime? Activated { get; set; }
        [DataMember()] public DateTime ValidUntil { get; set; }

        [DataMember()] public int Period { get; set; }
        [DataMember()] public int RequestLimit { get; set; }
        [DataMember()] public int RemainingRequests { get; set; }
    }

    [DataContract()] public class NoData : JsonDataBase<NoData> { }

    public class LicensesData
    {
        public List<LicenseListElementData> Licenses { get; set; } = new List<LicenseListElementData>();
    }
    public class NotarisLicenses
    {
        const string dateTimeFomat = "yyyy-MM-dd HH:mm:ss";
        const string appStart = "Notaris";
        const string licFile = "Notaris.lic";

        public static NotarisLicenses CCLic = new NotarisLicenses();

        public bool FromService { get; private set; } = false;
        private LicensesData _data = new LicensesData();

        /// <summary>
        /// Every read queries the network clock and, on success, also writes that time to the
        /// credential store. Only when the query fails is the stored string parsed, and a missing
        /// or unparsable value yields null. Each comparison against LastRun therefore makes its own
        /// network request.
        /// </summary>
        private DateTime? LastRun
        {
            get
            {
                DateTime? result = getNetworkTime();
                if (result != null)
                {
                    LastRun = result;
                    return result;
                }

                string strr = CredentialManager.Load(appStart)?.Password;
                if (strr?.Length > 0 && DateTime.TryParseExact(strr, dateTimeFomat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime time))
                    return time;
                return null;
            }
            set
            {
                if (value != null)
                    CredentialManager.Save(appStart, appStart, value != null ? value.Value.ToString(dateTimeFomat, CultureInfo.InvariantCulture) : null);
                else
                    CredentialManager.Delete(appStart);
            }
        }

        /// <summary>
        /// Reverses the order of the four low bytes, turning the big-endian NTP field read in
        /// little-endian machine order into its numeric value. For example, 0x11223344 becomes
        /// 0x44332211; bits above 32 are dropped.
        /// </summary>
        private uint swapEndianness(ulong x)
        {
            return (uint)(((x & 0x000000ff) << 24) +
                           ((x & 0x0000ff00) << 8) +
                           ((x & 0x00ff0000) >> 8) +
                           ((x & 0xff000000) >> 24));
        }


        /// <summary>
        /// Sends a client request over UDP and returns the server's transmit time in local time. It
        /// returns null on any failure, including DNS errors and no reply within the three-second
        /// receive timeout.
        /// </summary>
        private DateTime? getNetworkTime()
        {
            try
            {
                byte[] ntpData = new byte[48];
                ntpData[0] = 0x1B; // LI = 0 (no leap indicator), VN = 3 (NTP version 3), Mode = 3 (client)
                System.Net.IPEndPoint ep = new System.Net.IPEndPoint(Dns.GetHostEntry("time.windows.com").AddressList[0], 123);

                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    socket.Connect(ep);
                    socket.ReceiveTimeout = 3000;
                    socket.Send(ntpData);
                    socket.Receive(ntpData);
                    socket.Close();
                }

                ulong intPart = (ulong)BitConverter.ToUInt32(ntpData, 40);    // Offset to get "Transmit Time-Stamp" seconds
                ulong fractPart = (ulong)BitConverter.ToUInt32(ntpData, 44);  // Offset to get "Transmit Time-Stamp" fraction of a second

                intPart = swapEndianness(intPart);
                fractPart = swapEndianness(fractPart);
                // The fraction counts units of 1/2^32 s, so 0x80000000 adds 500 ms; integer
                // division drops sub-millisecond parts.
                ulong milliseconds = (intPart * 1000ul) + ((fractPart * 1000ul) / 0x100000000ul);

                //**UTC** time
                DateTime result = new DateTime(1900, 01, 01).AddMilliseconds((long)milliseconds);
                // The constructed value has unspecified kind, which ToLocalTime treats as UTC, so
                // the result is shifted into the local zone.
                return result.ToLocalTime();
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// The local file is read before the service so that service entries overlay it.
        /// FromService is true only when the service returned at least one license.
        /// </summary>
        public void Load()
        {
            LoadLicenseLocal();
            FromService = LoadLicenseService();
        }
        private bool LoadLicenseService()
        {
            CC2Api cc2Api = new CC2Api(ServiceUrl.None);

            if (!cc2Api.AutchTokenCheck())
                return false;

            RestResponseList<LicenseListElementData> lics = cc2Api.GetLicenseNotaris();
            if (lics?.Values?.Count() > 0)
            {
                // Entries whose Id appears in the service reply are dropped before the reply is
                // appended, so the service copy replaces the local one. The list is then ordered
                // by ValidUntil, latest first.
                _data.Licenses.RemoveAll(x => lics.Values.Any(y => y.Id == x.Id));
                _data.Licenses.AddRange(lics.Values);
                _data.Licenses = _data.Licenses.OrderByDescending(x => x.ValidUntil).ToList();

                return true;
            }
            return false;
        }
        private bool LoadLicenseLocal()
        {
            if (!File.Exists(licFile))
                return false;
            try
            {
                // A successful read replaces the whole in-memory list and discards anything loaded
                // earlier; read or decryption errors are logged and leave the list unchanged.
                LicensesData licensesData = DataProtection.Unprotect<LicensesData>(File.ReadAllBytes(licFile));
                if (licensesData != null)
                {
                    _data = licensesData;
                    return true;
                }
            }
            catch (Exception)
            {
                Logger.Log(Logger.Level.Error, "Bład odczytywania LicensesData");

            }
            return false;
        }

        public bool Save()
        {
            try
            {
                // The old file is removed first, so an empty list leaves no file on disk; an
                // exception at any step is logged and returns false.
                if (File.Exists(licFile))
                    File.Delete(licFile);
                if (_data.Licenses.Count == 0)
                    return true;

                DateTime? t = getNetworkTime();
                if (t != null)
                    LastRun = t;
                else
                {
                    DateTime dateTime = DateTime.Now;
                    // Without network time, the stored timestamp moves to the local clock only
                    // when the clock is later, so it never decreases in this branch.
                    if (LastRun == null || dateTime > LastRun)
                        LastRun = dateTime;
                }

                File.WriteAllBytes(licFile, DataProtection.Protect(_data));
                return true;
            }
            catch (Exception)
            {
                Logger.Log(Logger.Level.Error, "Bład zapisywania LicensesData");
            }
            return false;
        }

        public bool Delete()
        {
            try
            {
                // Only the in-memory list and the file are cleared; the stored LastRun timestamp
                // is left as it is.
                _data.Licenses.Clear();

                if (File.Exists(licFile))
                    File.Delete(licFile);
                return true;
            }
            catch (Exception)
            {
                Logger.Log(Logger.Level.Error, "Bład zapisywania LicensesData");
            }
            return false;
        }

        public NotarisLicense License()
        {
             // Reloads from scratch, then checks Pro, Basic and Community in that order, each by
             // its latest-expiring entry. The first valid entry is returned, while a matching but
             // expired one changes the fallback from None to Expired; for example, an expired Pro
             // and a valid Basic give Basic2024. When LastRun is null every comparison is false,
             // so each entry found counts as expired.
             _data.Licenses.Clear();
            LoadLicenseLocal();
            LoadLicenseService();

            NotarisLicense notarisLicense = NotarisLicense.None;
            LicenseListElementData licensesData = _data.Licenses.OrderByDescending(x => x.ValidUntil).FirstOrDefault(x => x.ProductCode == "NotPro2024"); //NotPro2024
            if (licensesData != null)
                if (licensesData.ValidUntil > LastRun)
                    return NotarisLicense.Pro2024;
                else
                    notarisLicense = NotarisLicense.Expired;
            licensesData = _data.Licenses.OrderByDescending(x => x.ValidUntil).FirstOrDefault(x => x.ProductCode == "NotBasic2024"); //NotBasic2024
            if (licensesData != null)
                if (licensesData.ValidUntil > LastRun)
                    return NotarisLicense.Basic2024;
                else
                    notarisLicense = NotarisLicense.Expired;
            licensesData = _data.Licenses.OrderByDescending(x => x.ValidUntil).FirstOrDefault(x => x.ProductCode == "NotCommunity2024");
            if (licensesData != null)
                if (licensesData.ValidUntil > LastRun)
                    return NotarisLicense.Community2024;
                else
                    notarisLicense = NotarisLicense.Expired;
            return notarisLicense;
        }

        public LicenseListElementData LicenseFull()
        {
            // Uses the current list without reloading and takes the first matching entry in its
            // present order, which is latest-first after a successful service merge. Returns null
            // when no tier has a valid entry.
            LicenseListElementData licensesData = _data.Licenses.FirstOrDefault(x => x.ProductCode == "NotPro2024"); //NotPro2024
            if (licensesData != null)
                if (licensesData.ValidUntil > LastRun)
                    return licensesData;
            licensesData = _data.Licenses.FirstOrDefault(x => x.ProductCode == "NotBasic2024"); //NotBasic2024
            if (licensesData != null)
                if (licensesData.ValidUntil > LastRun)
                    return licensesData;

            licensesData = _data.Licenses.FirstOrDefault(x => x.ProductCode == "NotCommunity2024");
            if (licensesData != null)
                if (licensesData.ValidUntil > LastRun)
                    return licensesData;
            return null;
        }
    }
}
