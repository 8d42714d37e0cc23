/*
 * Static client for the GIIF REST API that builds test or production endpoint URLs, prepares
 * certificates with the DigitalSign helpers and an external openssl executable, and exchanges
 * signed XML over HttpWebRequest. The shared static state is a working directory plus
 * WorkingCerts. The directory is created lazily through WorkingDir/StartWork and wiped by EndWork.
 * RegisterCertForIO fills WorkingCerts with the generated private key, signing request and
 * downloaded communication certificate. GeneratePkcs12 turns that key and certificate into the
 * client-certificate PFX used by the list and UPO calls that take no file parameters, while the
 * overloads taking key and cert paths build their own PFX. Failures mostly come back as
 * RETURN_VALUE codes, empty results or message boxes.
 */
using FENLETEC.Classes.DigitalSign;
using FENLETEC.Classes.IO;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.TextTools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace FENLETEC.Classes.GiiF.Rest
{
    /// <summary>
    /// All members are static, so a process has one working directory and one WorkingCerts;
    /// concurrent calls, or work for several institutions at once, share and overwrite the same
    /// files and fields.
    /// </summary>
    public class GIIFRest
    {
        /// <summary>
        /// Read by RestUrl on every URL build, so a change takes effect from the next request;
        /// files already signed or encrypted are not affected.
        /// </summary>
        public static GiifRestUrlType UseUrlType { get; set; } = GiifRestUrlType.Test;
        public static GiifFilesFolderType FilesFolderType { get; set; } = GiifFilesFolderType.Temp;//Whole folder will be deleted at the end so may be temp
        /// <summary>
        /// Relative path, resolved by the Directory calls against the process current directory;
        /// used only when FilesFolderType is Local, and StartWork deletes this folder with all its
        /// contents when it first sets up the working directory.
        /// </summary>
        public static string LocalDir { get; set; } = "TestDir/";
        /// <summary>
        /// Returned by RestUrl only when UseUrlType holds a value that is neither Test nor Prod,
        /// which with the two-member enum means an integer cast such as (GiifRestUrlType)2.
        /// </summary>
        public static string FakeUrl { get; set; } = GIIFConstants.RestUrlFake;
        /// <summary>
        /// An empty string means no session has started: the WorkingDir getter and StartWork test
        /// its length, and EndWork resets it. Paths are built from it by plain concatenation, so it
        /// must end with a separator; the temp branch appends one and the default LocalDir already
        /// has one.
        /// </summary>
        static string workingDir = "";
        /// <summary>
        /// Session certificate state. Cert is the user's signing certificate, CertPrivRsaB64H and
        /// CertSignRequestB64H hold the text of the generated .prv.pem and .csr files, and
        /// CertCommSHA and CertCommB64H hold the server's hash and PEM for the communication
        /// certificate. RegisterCertForIO writes them, GeneratePkcs12 and SendTransactions read
        /// them, and EndWork replaces the whole object.
        /// </summary>
        public static SignCerts WorkingCerts = new SignCerts();
        public static string WorkingDir
        {
            // Lazy start: the first read after start-up or after EndWork calls StartWork, which
            // deletes any existing folder at the chosen path before recreating it, so simply
            // reading this property can wipe files.
            get
            {
                if (workingDir.Length == 0)
                    StartWork();
                return workingDir;
            }
        }


        /// <summary>
        /// Has two modes. When no directory is set yet, it picks LocalDir or a new temp path,
        /// deletes any existing folder there recursively and recreates it empty. When a directory
        /// is already set, it only recreates the folder if something removed it, so files such as
        /// UserKey.prv.pem that later steps reuse survive repeated calls.
        /// </summary>
        public static void StartWork()
        {
            Logger.Log(Logger.Level.Debug, "GIIFRest.StartWork");
            if (workingDir.Length == 0)
            {
                // The Temp branch takes IoUtils.TempDirectory as the base and appends a slash, so
                // callers can join file names by simple concatenation.
                if (FilesFolderType == GiifFilesFolderType.Local)
                    workingDir = LocalDir;
                else
                    workingDir = IoUtils.TempDirectory() + "/";

                // The recursive delete makes the session start without leftover key, request,
                // signature or PFX files; for a Local folder it also removes anything else kept
                // there.
                if (Directory.Exists(workingDir))
                    Directory.Delete(workingDir, true);

                Directory.CreateDirectory(workingDir);

            }
            else
            {
                if (!Directory.Exists(workingDir))
                    Directory.CreateDirectory(workingDir);
            }
            Logger.Log(Logger.Level.Debug, "WorkDir= " + workingDir);
        }
        /// <summary>
        /// Deletes the whole working folder, including the generated private key and PFX, then
        /// clears workingDir and WorkingCerts so the next WorkingDir read starts a fresh session.
        /// Any later call that relies on WorkingCerts needs RegisterCertForIO again. With
        /// workingDir empty, Directory.Exists("") is false and nothing is deleted.
        /// </summary>
        public static void EndWork()
        {
            Logger.Log(Logger.Level.Debug, "GIIFRest.EndWork");
            if (Directory.Exists(workingDir))
                Directory.Delete(workingDir, true);

            workingDir = "";
            WorkingCerts = new SignCerts();
        }

        /// <summary>
        /// Create routin url
        /// </summary>
        /// <returns></returns>
        public static string RestUrl()
        {
            // Maps UseUrlType to the service base address without a trailing slash, so every
            // endpoint helper appends a path starting with '/'. The return after the switch covers
            // enum values outside Test and Prod.
            switch (UseUrlType)
            {
                case GiifRestUrlType.Test:
                    return "https://test.giif.mofnet.gov.pl";
                case GiifRestUrlType.Prod:
                    return "https://www.giif.mofnet.gov.pl";
            }
            return FakeUrl;

        }
        /// <summary>
        /// The base registration endpoint ends in '/', so RegisterIO can append the nip directly
        /// for updates and get .../instytucje/{nip} with no extra separator.
        /// </summary>
        public static string RestRegisterIOUrl()
        {
            string url = RestUrl() + "/api/rest2018/instytucje/";

            Logger.Log(Logger.Level.Debug, "GIIFRest.RestRegisterIOUrl= " + url);
            return url;
        }

        public static string RestCertSendUrl(string nip)
        {
            // Passes nip through StringUtils.RemNonNIPChars before it becomes a path segment; the
            // pliki and upo builders further down insert nip unchanged.
            nip = StringUtils.RemNonNIPChars(nip);
            string url = RestUrl() + String.Format("/api/rest2018/instytucje/{0}/certyfikaty/", nip);
            Logger.Log(Logger.Level.Debug, "GIIFRest.RestCertSendUrl= " + url);
            return url;
        }
        /// <summary>
        /// Uses the same nip cleaning as RestCertSendUrl, with a fixed zablokuj suffix after the
        /// certyfikaty segment.
        /// </summary>
        public static string RestCertLockUrl(string nip)
        {
            nip = StringUtils.RemNonNIPChars(nip);
            string url = RestUrl() + String.Format("/api/rest2018/instytucje/{0}/certyfikaty/zablokuj", nip);
            Logger.Log(Logger.Level.Debug, "GIIFRest.RestCertLockUrl= " + url);
            return url;
        }
        public static string RestCertCommUrl()
        {
            string url = RestUrl() + "/api/rest2018/certyfikatyKomunikacyjne/";
            Logger.Log(Logger.Level.Debug, "GIIFRest.RestCertCommUrl= " + url);
            return url;
        }
        /// <summary>
        /// Joins the hash straight onto RestCertCommUrl, whose trailing slash separates them;
        /// CertGet passes the value that CertSend took from the Location header.
        /// </summary>
        public static string RestCertCommGetUrl(string sha256)
        {
            string url = RestCertCommUrl() + sha256;
            Logger.Log(Logger.Level.Debug, "GIIFRest.RestCertCommGetUrl= " + url);
            return url;
        }


        /// <summary>
        /// Unlike the other helpers, this points at a route after '/#/' on the site root rather
        /// than under /api, so it is a browser page address, not a REST endpoint.
        /// </summary>
        public static string GiifRegisterIoUrl()
        {
            string url = RestUrl() + "/#/instytucja";
            Logger.Log(Logger.Level.Debug, "GIIFRest.GiifRegisterIoUrl= " + url);
            return url;
        }

        /// <summary>
        /// Both nip and documentSerial go into the path unchanged, without cleaning or escaping.
        /// </summary>
        public static string GiifPlikUpoUrl(string nip, string docSerial)
        {
            string url = RestUrl() + String.Format("/api/rest2018/instytucje/{0}/pliki/{1}/upo", nip, docSerial);
            Logger.Log(Logger.Level.Debug, "GIIFRest.GiifPlikUpoUrl= " + url);
            return url;
        }

        /// <summary>
        /// Shared by the upload POSTs and the listing GETs; the dated listing overload appends its
        /// query string to this value.
        /// </summary>
        public static string GiifPlikiUrl(string nip)
        {
            string url = RestUrl() + String.Format("/api/rest2018/instytucje/{0}/pliki", nip);
            Logger.Log(Logger.Level.Debug, "GIIFRest.GiifPlikiUrl= " + url);
            return url;
        }
        /// <summary>
        /// Routine to prepare all file and register certificate for IO
        /// </summary>
        /// <param name="userCertSerial"></param>
        /// <param name="nipIO"></param>
        /// <param name="organizationName"></param>
        /// <returns></returns>
        public static bool RegisterCertForIO(string userCertSerial, string nipIO, string organizationName)
        {
            // Runs the full registration flow in WorkingDir. It picks the user's signing
            // certificate, generates the UserKey key pair and request, wraps the request in the
            // registration XML and CAdES-signs it. It then uploads it to get the communication
            // certificate's hash and polls for that certificate. Each step's output file is the
            // next step's input, so the order is fixed. Any failure returns false and can leave
            // WorkingCerts partly filled.
            Logger.Log(Logger.Level.Debug, "GIIFRest.RegisterCertForIO Start");
            Logger.Log(Logger.Level.Debug, "UserCertSerial=>" + userCertSerial +
                                            "< NIpIO=>" + nipIO +
                                            "< Organization name=>" + organizationName + "< ");
            object oRes = new object();
            RETURN_VALUE retVal = RETURN_VALUE.UNSPECIFIED_ERROR;
            // The lookup is skipped when the cached certificate already has the requested serial.
            // If Crypto.SelectPricateKey returns null, '??' keeps the cached certificate, so the
            // check below fails only when nothing was cached at all.
            if ((WorkingCerts.Cert == null) || (WorkingCerts.Cert.SerialNumber != userCertSerial))
                WorkingCerts.Cert = Crypto.SelectPricateKey(userCertSerial) ?? WorkingCerts.Cert;
            if (WorkingCerts.Cert == null)
            {
                Logger.Log(Logger.Level.Error, "UserCertSerial=>" + userCertSerial +
                                                "< NIpIO=>" + nipIO +
                                                "< Organization name=>" + organizationName + "< - Brak certyfikatu w systeie lub w czytniku !!!");
                return false;
            }

            // This fixed base name is shared with GeneratePkcs12, which rebuilds UserKey.prv.pem,
            // UserKey.pem and UserKey.pfx in the same folder; the two must stay equal.
            string keyName = "UserKey";
            // CertGenerate gets the path without an extension; the reads below look for .prv.pem
            // and .csr beside that base name and fail if either is missing.
            retVal = GIIFCertificate.CertGenerate(WorkingDir + keyName, organizationName);
            if (retVal != RETURN_VALUE.OK)
            {
                Logger.Log(Logger.Level.Error, "UserCertSerial=>" + userCertSerial +
                                                "< NIpIO=>" + nipIO +
                                                "< Organization name=>" + organizationName + "< - Błęd generowania certyfikatu " + WorkingDir + keyName + " !!!");
                return false;
            }
            // The private key text is copied into WorkingCerts because GeneratePkcs12 rewrites the
            // key file from this string rather than relying on the file left here.
            string filename = WorkingDir + keyName + ".prv.pem";
            if (File.Exists(filename))
                WorkingCerts.CertPrivRsaB64H = File.ReadAllText(filename);
            else
            {
                Logger.Log(Logger.Level.Error, "UserCertSerial=>" + userCertSerial +
                                                "< NIpIO=>" + nipIO +
                                                "< Organization name=>" + organizationName + "< - Błęd generowania pliku pliku " + filename + " !!!");
                return false;
            }
            filename = WorkingDir + keyName + ".csr";
            if (File.Exists(filename))
                WorkingCerts.CertSignRequestB64H = File.ReadAllText(filename);
            else
            {
                Logger.Log(Logger.Level.Error, "UserCertSerial=>" + userCertSerial +
                                                "< NIpIO=>" + nipIO +
                                                "< Organization name=>" + organizationName + "< - Błęd generowania pliku pliku " + filename + " !!!");
                return false;
            }


            // Builds UserKey-rejestracja-certyfikatu.xml in WorkingDir from the generated files; a
            // failure here returns false without its own log entry.
            retVal = GIIFXmlUtils.CreateRejestracjaCertyfikatuXml(WorkingDir, keyName);
            if (retVal != RETURN_VALUE.OK)
                return false;

            // Signs with the certificate chosen above. CertSend reads '<xml name>.sig' from the
            // same folder, so the signature must land beside the XML.
            retVal = CadesBaseline.SignCades(WorkingCerts.Cert.SerialNumber, WorkingDir + keyName + "-rejestracja-certyfikatu.xml");
            if (retVal != RETURN_VALUE.OK)
                return false;

            // CertSend returns the hash as a string on success and a boxed RETURN_VALUE otherwise;
            // the runtime type check tells them apart, and the specific error code is not passed
            // on from here.
            oRes = CertSend(WorkingDir, keyName, nipIO);
            if (oRes.GetType() != typeof(string))
                return false;

            // The hash is kept in WorkingCerts and also written to UserKey-sha256-certyfikatu.txt
            // in WorkingDir, which EndWork deletes with everything else.
            WorkingCerts.CertCommSHA = oRes.ToString();
            File.WriteAllText(WorkingDir + keyName + "-sha256-certyfikatu.txt", oRes.ToString());
            // Polls up to three times, sleeping one second before each attempt, so requests go out
            // about 1, 2 and 3 seconds after the upload plus request time. Thread.Sleep blocks the
            // calling thread, including a UI thread. After the loop, retVal is the last attempt's
            // result.
            foreach (int time in new int[3] { 1, 2, 3 })
            {
                System.Threading.Thread.Sleep(1000);
                retVal = CertGet(oRes.ToString(), keyName);
                if ((retVal == RETURN_VALUE.OK) && (retVal == RETURN_VALUE.OK))
                {
                    // CertGet stored the PEM as WorkingDir + keyName + '.pem'. Its text goes into
                    // CertCommB64H, which GeneratePkcs12 needs before any client-certificate call
                    // can work.
                    string filenameKomunikacyjny = WorkingDir + keyName + ".pem";
                    if (File.Exists(filename))
                        WorkingCerts.CertCommB64H = File.ReadAllText(filenameKomunikacyjny);
                    break;
                }
            }
            // When all three attempts fail, registration counts as failed even though the hash was
            // already saved.
            if (retVal != RETURN_VALUE.OK)
                return false;

            return true;
        }
        /// <summary>
        /// PObranie listy certyfikatów w GIIF dla danego NIP podatnika
        /// </summary>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static List<CertInGiif> PobranieListyCertyfikatow(string nip)
        {
            // Lists the certificates registered for nip, using the session PFX as the client
            // certificate. It returns an empty list when nip has fewer than five characters, when
            // no PFX can be built, or when a failure happens before parsing. When a later node
            // fails, it returns the entries gathered so far.
            List<CertInGiif> lRes = new List<CertInGiif>();
            if (nip.Length < 5)
                return lRes;


            // GeneratePkcs12 needs both the private key and the communication certificate in
            // WorkingCerts; without them it returns null and this method returns the empty list
            // without a message.
            X509Certificate2 context = GeneratePkcs12();
            if (context == null)
                return lRes;


            // ServicePointManager settings are process-wide, so this also fixes TLS 1.2 for every
            // other HttpWebRequest made afterwards in the application.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            string url = RestCertSendUrl(nip);
            try
            {
                // GetResponse throws WebException for HTTP error statuses, so anything that
                // reaches the parse below came back with a non-error status.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.ClientCertificates.Add(context);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // The body is decoded with Encoding.Default, which depends on the runtime and
                // system settings. LoadXml then receives an already decoded string, so the XML
                // declaration's encoding plays no part.
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                string sResult = sr.ReadToEnd();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(sResult);
                // GetElementsByTagName matches the qualified name, so the reply must use the 'cer'
                // prefix; the same elements under another prefix would yield no entries.
                XmlNodeList xnList = xmlDoc.GetElementsByTagName("cer:certyfikat");

                for (int i = 0; i < xnList.Count; i++)
                {
                    string sStatus = "";
                    string sBlocked = "";
                    string sSerial = "";
                    if (xnList[i].Attributes != null)
                    {
                        sSerial = "";
                        // Each node's text is read as a Base64 certificate only to get its serial;
                        // nodes that yield no certificate or an empty serial are skipped without
                        // error.
                        X509Certificate2 newCert = Crypto.ReadCertFromBase64String(xnList[i].InnerText);
                        if (newCert != null)
                            sSerial = newCert.SerialNumber;
                        if (sSerial.Length >= 1)
                        {
                            XmlAttribute AtrbID = xnList[i].Attributes["id"];
                            // The id only has to parse as Int64; a non-numeric id throws
                            // FormatException, which ends parsing through the catch below.
                            if (AtrbID != null)
                                Convert.ToInt64(AtrbID.Value);
                            else
                            {
                                throw new InvalidOperationException("XML Node 'id' not found.");
                            }
                            // The missing-attribute exceptions jump to the catch below, so one
                            // malformed node stops processing of all later nodes while earlier
                            // entries stay in lRes.
                            XmlAttribute AtrbStatus = xnList[i].Attributes["zatwierdzony"];
                            if (AtrbStatus != null)
                                sStatus = AtrbStatus.Value;
                            else
                            {
                                throw new InvalidOperationException("XML Node 'status' not found.");
                            }
                            XmlAttribute AtrbBlocked = xnList[i].Attributes["zastrzezony"];
                            if (AtrbBlocked != null)
                                sBlocked = AtrbBlocked.Value;
                            else
                            {
                                throw new InvalidOperationException("XML Node 'status' not found.");
                            }

                            // Convert.ToBoolean accepts only 'true' or 'false', in any case and
                            // with surrounding spaces trimmed; a value such as '1' throws
                            // FormatException and ends parsing.
                            lRes.Add(new CertInGiif() { Zablokowany = Convert.ToBoolean(sBlocked), Zatwierdzony = Convert.ToBoolean(sStatus), Serial = sSerial });
                        }
                    }
                }
                sr.Close();
            }
            catch (Exception ex)
            {
                // Any exception, from the network or from parsing, is shown with its stack trace
                // in a modal box, and then the partial list is returned; the result alone does not
                // show that something failed.
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace + "\r\n"
                                );
                return lRes;
            }
            return lRes;
        }

        /// <summary>
        /// generowanie melanżu przygotowania pliku (X509Certificate2)
        /// </summary>
        /// <returns></returns>
        public static X509Certificate2 GeneratePkcs12()
        {
            // Rebuilds UserKey.pfx in WorkingDir from WorkingCerts on every call, overwriting
            // UserKey.prv.pem and UserKey.pem with the stored text, then loads it. It returns null
            // when the stored key or certificate is empty, ExeHelper.Run returns any text, the PFX
            // is missing or under 50 bytes, or loading throws.
            X509Certificate2 retVal = null;
            string keyName = "UserKey";
            string filePfxName = WorkingDir + keyName + ".pfx";
            string filePrivRsaName = WorkingDir + keyName + ".prv.pem";
            string fileCertPemName = WorkingDir + keyName + ".pem";
            if (WorkingCerts.CertPrivRsaB64H.Length > 0)
                File.WriteAllText(filePrivRsaName, WorkingCerts.CertPrivRsaB64H);
            else
                return retVal;
            if (WorkingCerts.CertCommB64H.Length > 0)
                File.WriteAllText(fileCertPemName, WorkingCerts.CertCommB64H);
            else
                return retVal;

            // Builds the openssl pkcs12 export that combines the certificate and key with an empty
            // export password ('-passout pass:'), SHA1-3DES encryption and a SHA1 MAC. The empty
            // password matches the "" passed to X509Certificate2 below.
            string command = String.Format("pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out \"{0}\" -in \"{1}\" -inkey \"{2}\" -passout pass:",
                                            filePfxName,
                                            fileCertPemName,
                                            filePrivRsaName
                                            );

            // Runs openssl from the relative path openssl\bin\openssl.exe; any non-empty result
            // from ExeHelper.Run counts as failure.
            string sRes = ExeHelper.Run("openssl\\bin\\openssl.exe", command, false, false, true);
            // The 50-byte floor rejects an empty or cut-off PFX before the constructor is tried.
            if ((sRes.Length > 0) ||
                (!File.Exists(filePfxName)) ||
                (new FileInfo(filePfxName).Length < 50))
                return retVal;

            try
            {
                // X509Certificate2 loads the certificate and its private key from the file with
                // the empty password; any exception, such as a CryptographicException for an
                // unreadable file, is swallowed and null is returned.
                retVal = new X509Certificate2(filePfxName, "");
            }
            catch
            {
                return retVal;
            }
            return retVal;
        }


        /// <summary>
        /// Pobranie listy transakcji
        /// </summary>
        /// <param name="nip"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <returns></returns>
        public static List<TrInGiif> PobranieListyTransakcji(string nip, DateTime from, DateTime to)
        {
            // Lists uploaded files for nip in a date window as (Id, Status) pairs. Every failure
            // ends in the list collected so far, usually empty. Failures include a missing PFX, an
            // expired certificate, network errors and malformed XML.
            List<TrInGiif> lRes = new List<TrInGiif>();
            if (nip.Length < 5)
                return lRes;

            X509Certificate2 context = GeneratePkcs12();
            if (context == null)
                return lRes;
            // Checks the communication certificate's validity window against local time before any
            // request, so a certificate that is expired or not yet valid stops here with a message
            // box.
            if (context.NotAfter < DateTime.Now || context.NotBefore > DateTime.Now)
            {
                MessageBox.Show(@"Certyfikat komunikacyjny jest nieważny, należy wygenerować go ponownie.", "Błąd !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return lRes;
            }


            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            if (nip == "")
                return lRes;
            string sResult = "";
            string url = GiifPlikiUrl(nip);
            // Widens the window by a day on each side, cut at midnight. From on day 10 and to on
            // day 15 of a month give wyslanePo as day 9 at 00:00:00 and wyslanePrzed as day 16 at
            // 00:00:00. The results can therefore include files sent outside from..to.
            url += "?wyslanePo=" + from.AddDays(-1).ToString("yyyy-MM-dd") + "T00:00:00";
            url += "&wyslanePrzed=" + to.AddDays(1).ToString("yyyy-MM-dd") + "T00:00:00";
            // Only one request is sent, with ilosc=1000; no further pages are requested, so
            // anything the service leaves out of this response is not returned.
            url += "&ilosc=1000";

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                // Asks for XML explicitly; the parse below reads 'plk:plik' elements, matched by
                // qualified name, each with id and status attributes.
                request.Accept = "application/xml";
                request.ClientCertificates.Add(context);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                sResult = sr.ReadToEnd();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(sResult);

                // A node missing id or status throws and ends the loop, keeping the entries added
                // before it.
                XmlNodeList xnList = xmlDoc.GetElementsByTagName("plk:plik");
                for (int i = 0; i < xnList.Count; i++)
                {
                    string sId = "";
                    string sStatus = "";
                    if (xnList[i].Attributes != null)
                    {
                        XmlAttribute AtrbID = xnList[i].Attributes["id"];
                        if (AtrbID != null)
                            sId = AtrbID.Value;
                        else
                        {
                            throw new InvalidOperationException("XML Node 'id' not found.");
                        }
                        XmlAttribute AtrbStatus = xnList[i].Attributes["status"];
                        if (AtrbStatus != null)
                            sStatus = AtrbStatus.Value;
                        else
                        {
                            throw new InvalidOperationException("XML Node 'status' not found.");
                        }
                        lRes.Add(new TrInGiif() { Id = sId, Status = sStatus });
                    }
                }
                sr.Close();
            }
            catch (CryptographicException)
            {
                // These handlers neither show nor log the error, unlike PobranieListyCertyfikatow,
                // so the returned list is the only trace of a failure.
                return lRes;
            }
            catch (WebException)
            {
                return lRes;
            }
            catch (Exception)
            {
                return lRes;
            }
            return lRes;
        }

        /// <summary>
        /// Wysłanie plików z transakcjami do GIIF
        /// </summary>
        /// <param name="fileNameEx"></param>
        /// <param name="giifFilename"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static SendFileInfoGiif SendTransactions(string fileNameEx, string giifFilename, string nip)
        {
            // Signs, encrypts and uploads one transaction file with the session signing
            // certificate. The returned SendFileInfoGiif keeps its defaults when a precondition or
            // step fails. Otherwise it carries the id, status and receipt time of the first file
            // entry in the reply.
            SendFileInfoGiif retVal = new SendFileInfoGiif();

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            string encFile = "";
            // Needs a nip of at least three characters, an existing file and a signing certificate
            // cached in WorkingCerts.Cert; unlike the object-returning overload, this one never
            // prompts for a certificate.
            if ((nip.Length < 3) || (!File.Exists(fileNameEx)) || (WorkingCerts.Cert == null))
                return retVal;
            // The upload reads fileNameEx + '.sig.enc', so signing and OpenSSLEncrypt.Encrypt must
            // leave their output beside the source file rather than in WorkingDir.
            RETURN_VALUE rVal = CadesBaseline.SignCades(WorkingCerts.Cert.SerialNumber, fileNameEx);
            if (rVal != RETURN_VALUE.OK)
                return retVal;
            if (!OpenSSLEncrypt.Encrypt(fileNameEx))
                return retVal;
            encFile = fileNameEx + ".sig.enc";
            string url = GiifPlikiUrl(nip);

            string sResult = "";
            string id = "";
            string status = "";

            byte[] FileBytes = new byte[0];
            try
            {
                if (File.Exists(encFile))
                    FileBytes = File.ReadAllBytes(encFile);
                else
                    return retVal;
            }
            catch (IOException)
            {
                return retVal;
            }

            WebResponse response = null;
            try
            {
                // The POST carries the encrypted bytes as the body and giifFilename in
                // Content-Disposition; no client certificate is attached here, unlike the GET
                // calls.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "text/xml";
                request.Headers.Add("Content-Disposition", "attachment; filename=\"" + giifFilename + "\"");
                request.ContentLength = FileBytes.Length;
                Stream newStream = request.GetRequestStream();
                newStream.Write(FileBytes, 0, FileBytes.Length);
                newStream.Close();

                response = request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                if (response is HttpWebResponse)
                {
                    int retNo = 0;
                    // StatusDescription is the HTTP reason text, so ServiceStatus is set only when
                    // that text happens to be a number; a reason such as 'Created' leaves it
                    // unchanged.
                    if (int.TryParse((response as HttpWebResponse).StatusDescription, out retNo))
                        retVal.ServiceStatus = retNo;
                }
                sResult = sr.ReadToEnd();


                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(sResult);

                XmlNodeList xnList = xmlDoc.GetElementsByTagName("plk:plik");
                for (int i = 0; i < xnList.Count; i++)
                {
                    if (xnList[i].Attributes != null)
                    {
                        XmlAttribute AtrbID = xnList[i].Attributes["id"];
                        if (AtrbID != null)
                            id = AtrbID.Value;
                        else
                        {
                            throw new InvalidOperationException("XML Node 'id' not found.");
                        }
                        XmlAttribute AtrbStatus = xnList[i].Attributes["status"];
                        if (AtrbStatus != null)
                            status = AtrbStatus.Value;
                        else
                        {
                            throw new InvalidOperationException("XML Node 'status' not found.");
                        }
                        // If dataOtrzymania is present but cannot be parsed, TryParse sets
                        // dOtrzymania to DateTime.MinValue, replacing the DateTime.Now default; if
                        // the attribute is absent, the exception ends processing.
                        XmlAttribute AtrbDataOtrzymania = xnList[i].Attributes["dataOtrzymania"];
                        DateTime dOtrzymania = DateTime.Now;
                        if (AtrbDataOtrzymania != null)
                            DateTime.TryParse(AtrbDataOtrzymania.Value, out dOtrzymania);
                        else
                        {
                            throw new InvalidOperationException("XML Node 'status' not found.");
                        }

                        // The first entry with a non-empty id fills retVal and stops the loop;
                        // later entries are ignored.
                        if ((id != null) && (id.Length > 0))
                        {
                            retVal.Id = id;
                            retVal.Status = status;
                            retVal.DataOtrzymania = dOtrzymania;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, including one thrown after ServiceStatus was set, returns retVal
                // as filled so far without a message; the finally block still runs.
                return retVal;
            }

            finally
            {
                // Closing the response also releases its stream and connection.
                if (response != null)
                    response.Close();
            }
            return retVal;
        }


        /// <summary>
        /// Pobranie UPO
        /// </summary>
        /// <param name="nip"></param>
        /// <param name="documentSerial"></param>
        /// <returns></returns>
        public static GetUpoInfoGiif PobranieUPO(string nip, string documentSerial)
        {
            // Downloads the UPO for one uploaded file with the session PFX and returns it in
            // memory; unlike the overload that takes a filename, it writes nothing to disk.
            GetUpoInfoGiif retVal = new GetUpoInfoGiif();

            X509Certificate2 context = GeneratePkcs12();
            // Each of these conditions returns the object with none of its fields set by this
            // method.
            if ((context == null) || (documentSerial == null) ||
                    (documentSerial == "") || (nip == null) || (nip.Length < 3))
                return retVal;

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            string sResult = "";
            string url = GiifPlikUpoUrl(nip, documentSerial);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.ClientCertificates.Add(context);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                string upoContent = sr.ReadToEnd();
                sr.Close();
                sResult = sResult + upoContent + "\r\n" + response.StatusDescription + "\r\n" + response.Headers;
                // Converting the HttpStatusCode enum gives the numeric code, for example 200.
                // Error statuses of 400 and above throw WebException before this line, so they
                // never reach these assignments.
                retVal.ServiceStatus = Convert.ToInt32(response.StatusCode);
                retVal.Status = response.StatusDescription;
                retVal.Id = documentSerial;
                retVal.UPO = upoContent;
            }
            catch (CryptographicException)
            {
            }
            catch (WebException)
            {
            }
            catch (FileNotFoundException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (IOException)
            {
            }
            catch (Exception)
            {
            }
            // Every exception type above is swallowed the same way; UPO and Id are set only when
            // the download completed.
            return retVal;
        }

        /// <summary>
        /// Rejestracja IO
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="update"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static RETURN_VALUE RegisterIO(string keyName, bool update = false, string nip = "")
        {
            // An update needs the institution's nip because it posts to the registration URL with
            // nip appended; a new registration posts to the bare URL.
            if (update && (nip == ""))
            {
                MessageBox.Show("Chcąć poprawić dane wcześniej zarejestrowanej IO, podaj też jej NIP",
                                        "Bląd " + RETURN_VALUE.NO_NIP.ToString());
                return RETURN_VALUE.NO_NIP;
            }
            // The registration XML must already exist in WorkingDir as keyName +
            // '-rejestracjaIO.xml'; this method only signs and sends it.
            string requestFile = keyName + "-rejestracjaIO.xml";

            if (!File.Exists(WorkingDir + requestFile))
            {
                MessageBox.Show("Brak pliku z rejestracją IO: " + WorkingDir + requestFile + "\r\n",
                                        "Bląd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            // The signing certificate is picked through Crypto.SelectPrivateMyKey, independent of
            // WorkingCerts.Cert.
            X509Certificate2 signCert = Crypto.SelectPrivateMyKey();
            if (signCert == null)
            {
                MessageBox.Show("Nie udalo się wybrać certyfikatu\r\n",
                                        "Bląd " + RETURN_VALUE.CANNOT_SELECT_CERT.ToString());
                return RETURN_VALUE.CANNOT_SELECT_CERT;
            }

            // Whether signing worked is judged only by the .sig file existing afterwards.
            // GetSerialNumberString gives the same hex string as the SerialNumber property used
            // elsewhere.
            CadesBaseline.SignCades(signCert.GetSerialNumberString(), WorkingDir + requestFile);
            if (!File.Exists(WorkingDir + requestFile + ".sig"))
            {
                MessageBox.Show("Brak pliku: " + WorkingDir + requestFile + ".sig" + "\r\n",
                                        "Bląd " + RETURN_VALUE.SIGNATURE_ERROR.ToString());
                return RETURN_VALUE.SIGNATURE_ERROR;
            }

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            string url = "";
            if (update)
                url = RestRegisterIOUrl() + nip;
            else
                url = RestRegisterIOUrl();

            byte[] FileBytes = { };
            try
            {
                FileBytes = File.ReadAllBytes(WorkingDir + requestFile + ".sig");
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }
            // Creating the request is kept apart from sending it, so a malformed URL maps to
            // BAD_URL_FORMAT and a failure to open the request stream maps to REQUEST_FAILURE.
            HttpWebRequest request = null;
            try
            {
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "application/xml; encoding='utf-8'";
                request.ContentLength = FileBytes.Length;
            }
            catch (UriFormatException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.BAD_URL_FORMAT;
            }
            try
            {
                var newStream = request.GetRequestStream();
                newStream.Write(FileBytes, 0, FileBytes.Length);
                newStream.Close();
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.REQUEST_FAILURE;
            }

            // Any exception while getting or reading the response, including the WebException
            // thrown for HTTP error statuses, maps to BAD_HTTP_RESPONSE; the body, status and
            // headers go into a local that is not returned.
            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                string sResult = sr.ReadToEnd() + "\r\n" + response.StatusDescription + "\r\n" + response.Headers;
                sr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.BAD_HTTP_RESPONSE;
            }
            // OK means the server answered with a non-error status; nothing from the reply is
            // kept.
            return RETURN_VALUE.OK;
        }

        /// <summary>
        /// wysłanie 
        /// https://www.giif.gov.pl/pages/api_rest/rejestracja-certyfikatow-instytucji-obowiazanej-w-giif/wysylanie-certyfikatow
        /// /api/rest2018/instytucje/{nip}/certyfikaty
        /// </summary>
        /// <param name="keyPath"></param>
        /// <param name="keyName"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static object CertSend(string keyPath, string keyName, string nip)
        {
            // Uploads the signed certificate-registration request and returns the hash under which
            // the communication certificate can be fetched. The result is a string on success and
            // a boxed RETURN_VALUE otherwise, so callers check the runtime type before using it.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // keyPath is joined by concatenation and must end with a separator: 'C:/tmp/x/' and
            // 'UserKey' give 'C:/tmp/x/UserKey-rejestracja-certyfikatu.xml.sig'.
            string sigFile = keyPath + keyName + "-rejestracja-certyfikatu.xml.sig";
            Logger.Log(Logger.Level.Debug, "GIIFRest.CertSend Start nipIO=>" + nip + "< Plik=>" + sigFile + "<");
            if (!File.Exists(sigFile))
            {
                Logger.Log(Logger.Level.Error, "GIIFRest.CertSend brak pliku >" + sigFile + "<");
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            string sSha256 = "";

            string url = RestCertSendUrl(nip);

            byte[] FileBytes = { };
            try
            {
                FileBytes = File.ReadAllBytes(sigFile);
            }
            catch (IOException ex)
            {
                Logger.Log(Logger.Level.Error, "GIIFRest.CertSend błąd wczytania pliku >" + sigFile + "< " + ex.ToString());
                return RETURN_VALUE.READ_WRITE_ERROR;
            }

            // The request is created outside the try blocks, so a UriFormatException from
            // WebRequest.Create reaches the caller instead of becoming a return code.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/xml; encoding='utf-8'";
            request.ContentLength = FileBytes.Length;

            try
            {
                var newStream = request.GetRequestStream();
                newStream.Write(FileBytes, 0, FileBytes.Length);
                newStream.Close();
            }
            catch (WebException ex)
            {
                Logger.Log(Logger.Level.Error, "GIIFRest.CertSend błąd Srream.Write pliku >" + sigFile + "< " + ex.ToString());
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.REQUEST_FAILURE;
            }


            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // The hash is the last path segment of the Location header: a Location ending in
                // '/certyfikatyKomunikacyjne/ab12' yields 'ab12'. A missing header makes Get
                // return null and Split throw, reported as UNSPECIFIED_ERROR. A Location ending in
                // '/' yields '' and is caught by the check below.
                sSha256 = response.Headers.Get("Location").Split('/').Last();
                // The body is read and only logged at Debug level; the hash comes from the header
                // alone.
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    var jsonString = reader.ReadToEnd();
                    Logger.Log(Logger.Level.Debug, "GIIFRest.CertSend Otrzymano odpowiedź >" + jsonString + "<");
                }


            }
            catch (WebException ex)
            {
                Logger.Log(Logger.Level.Error, "GIIFRest.CertSend błąd GetResponse, WebException >" + ex.ToString() + "<");
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.BAD_HTTP_RESPONSE;
            }
            catch (Exception ex)
            {
                Logger.Log(Logger.Level.Error, "GIIFRest.CertSend błąd GetResponse, Exception >" + ex.ToString() + "<");
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }
            if (sSha256 == "")
            {
                Logger.Log(Logger.Level.Debug, "GIIFRest.CertSend Nieporawnie pobrano SHA256 >" + sSha256 + "<");
                MessageBox.Show("Nieporawnie pobrano SHA256: " + sSha256 + "\r\n",
                                        "Bląd " + RETURN_VALUE.BAD_CERT_SHA256.ToString());
                return RETURN_VALUE.BAD_CERT_SHA256;
            }
            Logger.Log(Logger.Level.Debug, "GIIFRest.CertSend Pobrano SHA256 >" + sSha256 + "<");
            // RegisterCertForIO and PobranieCertKom save this string to the
            // -sha256-certyfikatu.txt file and pass it to CertGet.
            return sSha256;
        }

        /// <summary>
        /// Pobieranie certyfikatów komunikacyjnych
        /// https://www.giif.gov.pl/pages/api_rest/rejestracja-certyfikatow-instytucji-obowiazanej-w-giif/wysylanie-certyfikatow
        /// </summary>
        /// <param name="sha256"></param>
        /// <param name="filenameNoEx"></param>
        /// <returns></returns>
        public static RETURN_VALUE CertGet(string sha256, string filenameNoEx)
        {
            // Fetches the communication certificate as PEM text by its hash and saves it as
            // WorkingDir + filenameNoEx + '.pem'; no client certificate is sent.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(RestCertCommGetUrl(sha256));
            request.Method = "GET";
            // Asks for the PEM representation; the body is stored as received without parsing, so
            // any non-empty reply counts as a certificate.
            request.Accept = "application/x-pem-file";
            string pemFile = "";
            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                pemFile = sr.ReadToEnd();
                sr.Close();
            }
            catch (WebException ex)
            {
                // An HTTP error status arrives here as WebException. In the callers' polling
                // loops, each failed attempt therefore shows a modal box, and the next attempt
                // waits until it is dismissed.
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.BAD_HTTP_RESPONSE;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }
            if (pemFile == "")
            {
                MessageBox.Show("Nieporawnie pobrano SHA256: " + sha256 + "\r\n",
                                        "Bląd " + RETURN_VALUE.BAD_CERT_RECEIVED.ToString());
                return RETURN_VALUE.BAD_CERT_RECEIVED;
            }
            try
            {
                // The file always goes under WorkingDir, whatever keyPath the caller used for its
                // other files. DirectoryNotFoundException is caught before IOException because it
                // derives from it, and C# requires the more specific catch first.
                File.WriteAllText(WorkingDir + filenameNoEx + ".pem", pemFile);
            }
            catch (DirectoryNotFoundException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.DIRECTORY_NOT_FOUND;
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }

            return RETURN_VALUE.OK;
        }
        /// <summary>
        /// Wysyłanie certyfikatu kominikacyjengo
        /// </summary>
        /// <param name="keyPath"></param>
        /// <param name="keyName"></param>
        /// <param name="organizationName"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static RETURN_VALUE PobranieCertKom(string keyPath, string keyName, string organizationName, string nip)
        {
            // Runs the same generate, wrap, sign, send and poll sequence as RegisterCertForIO, but
            // with three differences: files go in keyPath instead of WorkingDir, the user picks
            // the signing certificate, and nothing is stored in WorkingCerts. It returns the first
            // failing step's RETURN_VALUE or the last polling result.
            RETURN_VALUE retVal = RETURN_VALUE.OK;
            object oRes = new object();
            retVal = GIIFCertificate.CertGenerate(keyPath + keyName, organizationName);
            if (retVal != RETURN_VALUE.OK)
                return retVal;

            retVal = GIIFXmlUtils.CreateRejestracjaCertyfikatuXml(keyPath, keyName);
            if (retVal != RETURN_VALUE.OK)
                return retVal;

            X509Certificate2 context = Crypto.SelectPrivateMyKey();
            if (context == null)
                return RETURN_VALUE.CANNOT_SELECT_CERT;

            retVal = CadesBaseline.SignCades(context.SerialNumber, keyPath + keyName + "-rejestracja-certyfikatu.xml");
            if (retVal != RETURN_VALUE.OK)
                return retVal;

            oRes = CertSend(keyPath, keyName, nip);
            // When CertSend fails, its boxed RETURN_VALUE is unboxed and passed on unchanged.
            if (oRes.GetType() != typeof(string))
                return (RETURN_VALUE)oRes;
            File.WriteAllText(keyPath + keyName + "-sha256-certyfikatu.txt", oRes.ToString());
            foreach (int time in new int[3] { 1, 2, 3 })
            {
                System.Threading.Thread.Sleep(1000);
                // CertGet writes keyName + '.pem' into WorkingDir, not keyPath; the attempts are
                // spaced one second apart as in RegisterCertForIO.
                retVal = CertGet(oRes.ToString(), keyName);
                if ((retVal == RETURN_VALUE.OK) && (retVal == RETURN_VALUE.OK))
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Wysłanie plików GIIF
        /// </summary>
        /// <param name="fileNameEx"></param>
        /// <param name="nip"></param>
        /// <param name="certId"></param>
        /// <param name="validateXml"></param>
        /// <param name="useSecureFile"></param>
        /// <returns></returns>
        public static object SendTransactions(string fileNameEx, string nip,
                                                string certId = null, bool validateXml = false, bool useSecureFile = false)
        {
            // Uploads a transaction file interactively. An optional schema check comes first, then
            // either SecureFile2 signing and encryption or CAdES signing plus OpenSSLEncrypt, then
            // a POST of the encrypted bytes. On success it returns the server's reply text as a
            // string; otherwise it returns a boxed RETURN_VALUE, with message boxes for most
            // failures.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            string encFile = "";

            if (!File.Exists(fileNameEx))
            {
                MessageBox.Show("Brak pliku z transakcjami: " + fileNameEx + "\r\n",
                                        "Bląd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            if (nip == "")
            {
                MessageBox.Show("Brak NIP: " + nip + "\r\n",
                                        "Bląd " + RETURN_VALUE.NO_NIP.ToString());
                return RETURN_VALUE.NO_NIP;
            }

            // Validation passes only if the text returned by MfGovUtils.GiiFValidateXml contains
            // the exact phrase checked here; if that message changes, every file is reported
            // invalid. The check runs only when validateXml is true.
            if (validateXml && !MfGovUtils.GiiFValidateXml(fileNameEx, false).Contains("Plik poprawny"))
            {
                MessageBox.Show("Plik XML: " + fileNameEx + " zostal niepoprawnie zweryfikowany.",
                                        "Bląd " + RETURN_VALUE.INVALID_XML.ToString());
                return RETURN_VALUE.INVALID_XML;
            }

            if (useSecureFile)
            {
                SecureFile2.SignEncryptSecureFile2(fileNameEx);
                // The encrypted name replaces every '.xml' in the path: 'dane/plik.xml' becomes
                // 'dane/plik.enc', and a path without '.xml' is left as it is.
                encFile = fileNameEx.Replace(".xml", ".enc");
            }
            else
            {
                // Without a certId the user picks a certificate; if the picker returns null,
                // certId becomes '' and is still passed to SignCades.
                if ((certId == null) || (certId.Length == 0))
                {
                    X509Certificate2 signCert = Crypto.SelectPrivateMyKey();
                    certId = signCert?.SerialNumber ?? "";
                }

                try
                {
                    // A NullReferenceException from signing is reported as CANNOT_SELECT_CERT, and
                    // any other exception as UNSPECIFIED_ERROR.
                    CadesBaseline.SignCades(certId, fileNameEx);
                }
                catch (NullReferenceException ex)
                {
                    MessageBox.Show(ex.Message + "\r\n" +
                                                ex.StackTrace,
                                                ex.Message);
                    return RETURN_VALUE.CANNOT_SELECT_CERT;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\r\n" +
                                                ex.StackTrace,
                                                ex.Message);
                    return RETURN_VALUE.UNSPECIFIED_ERROR;
                }

                // The encrypted output is read from fileNameEx + '.sig.enc', the same convention
                // as in the three-argument overload.
                if (!OpenSSLEncrypt.Encrypt(fileNameEx))
                    return RETURN_VALUE.UNSPECIFIED_ERROR;
                encFile = fileNameEx + ".sig.enc";
            }
            string url = GiifPlikiUrl(nip);

            byte[] FileBytes = { };
            try
            {
                FileBytes = File.ReadAllBytes(encFile);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }

            WebResponse response = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "text/xml";
                // Content-Disposition carries a fixed file name here, not a caller-supplied one as
                // in the three-argument overload.
                request.Headers.Add("Content-Disposition", "attachment; filename=\"" + "AlaMaKota" + "\"");
                request.ContentLength = FileBytes.Length;
                Stream newStream = request.GetRequestStream();
                newStream.Write(FileBytes, 0, FileBytes.Length);
                newStream.Close();

                response = request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream());
                string sResult = sr.ReadToEnd();
                // Returning inside try still runs the finally block, so the response is closed
                // after its body has been read into the string.
                return sResult;
            }
            catch (Exception ex)
            {
                // Every exception from creating the request through reading the reply maps to
                // REQUEST_FAILURE, including HTTP error statuses.
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.REQUEST_FAILURE;
            }
            finally
            {
                if (response != null)
                    response.Close();
            }
        }

        /// <summary>
        /// Pobie4ranie listy transakcji
        /// </summary>
        /// <param name="key"></param>
        /// <param name="cert"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static object PobranieListyTransakcji(string key, string cert, string nip)
        {
            // File-based variant of the transaction list. It builds a PFX from the given key and
            // certificate files and GETs the file list for nip with no date or count parameters.
            // It returns a List<List<string>> of [id, status] pairs, or a boxed RETURN_VALUE on
            // any failure.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            if (!File.Exists(key))
            {
                MessageBox.Show("Brak pliku z kluczem prywatnym (.prv.pem) " + key,
                                        "Bląd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            if (!File.Exists(cert))
            {
                MessageBox.Show("Brak pliku z certyfikatem komunikacyjnym (.pem) " + cert,
                                        "Bląd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            if (nip == "")
            {
                MessageBox.Show("Brak NIP: " + nip + "\r\n",
                                        "Bląd " + RETURN_VALUE.NO_NIP.ToString());
                return RETURN_VALUE.NO_NIP;
            }
            string sResult = "";
            List<List<string>> lRes = new List<List<string>>();
            string url = GiifPlikiUrl(nip);
            // The PFX is written beside the certificate, with every '.pem' in the path replaced:
            // 'keys/UserKey.pem' becomes 'keys/UserKey.pfx'.
            string pfxCert = cert.Replace(".pem", ".pfx");

            string command = String.Format("pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out \"{0}\" -in \"{1}\" -inkey \"{2}\" -passout pass:",
                                            pfxCert,
                                            cert,
                                            key
                                            );

            // Any text returned by ExeHelper.Run is treated as a failure to build the PFX.
            string sRes = ExeHelper.Run("openssl\\bin\\openssl.exe", command, false, true, true);
            if (sRes.Length > 0)
                return RETURN_VALUE.CANNOT_START_PROCESS;


            try
            {
                // The PFX is loaded with the empty password given to openssl through '-passout
                // pass:'; an unreadable file throws CryptographicException, which maps to
                // INVALID_CERT_FORMAT.
                X509Certificate2 context = new X509Certificate2(pfxCert, "");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.ClientCertificates.Add(context);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                sResult = sr.ReadToEnd();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(sResult);

                XmlNodeList xnList = xmlDoc.GetElementsByTagName("plk:plik");
                for (int i = 0; i < xnList.Count; i++)
                {
                    string id = "";
                    string status = "";
                    if (xnList[i].Attributes != null)
                    {
                        XmlAttribute AtrbID = xnList[i].Attributes["id"];
                        if (AtrbID != null)
                            id = AtrbID.Value;
                        else
                        {
                            throw new InvalidOperationException("XML Node 'id' not found.");
                        }
                        XmlAttribute AtrbStatus = xnList[i].Attributes["status"];
                        if (AtrbStatus != null)
                            status = AtrbStatus.Value;
                        else
                        {
                            throw new InvalidOperationException("XML Node 'status' not found.");
                        }
                        // Unlike the nip-only overload, a missing attribute discards everything:
                        // the exception reaches the generic catch and UNSPECIFIED_ERROR is
                        // returned instead of a partial list.
                        lRes.Add(new List<string> { id, status });
                    }
                }
                sr.Close();
            }
            catch (CryptographicException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace,
                                ex.Message);
                return RETURN_VALUE.INVALID_CERT_FORMAT;
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace,
                                ex.Message);
                return RETURN_VALUE.REQUEST_FAILURE;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace + "\r\n"
                                );
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }
            // The list is returned boxed as object; callers tell it apart from the RETURN_VALUE
            // results by its type.
            return lRes;
        }

        /// <summary>
        /// Pobieranie UPO
        /// </summary>
        /// <param name="key"></param>
        /// <param name="cert"></param>
        /// <param name="nip"></param>
        /// <param name="documentSerial"></param>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static RETURN_VALUE PobranieUPO(string filename, string key, string cert, string nip, string documentSerial)
        {
            // File-based UPO download. It checks the inputs, builds a PFX beside cert as the list
            // overload does, GETs the UPO for documentSerial and writes the reply body to
            // filename. It returns OK, or the RETURN_VALUE of the first failing step.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            string sResult = "";
            // The order of checks decides which code a caller sees when several inputs are bad: a
            // missing documentSerial is reported before missing files or nip.
            if ((documentSerial == "") || (documentSerial == null))
            {
                MessageBox.Show("Brak ID pliku do pobrania upo " + documentSerial,
                                        "Bląd " + RETURN_VALUE.NO_FILE_ID_UPO.ToString());
                return RETURN_VALUE.NO_FILE_ID_UPO;
            }

            if (!File.Exists(key))
            {
                MessageBox.Show("Brak pliku z kluczem prywatnym (.prv.pem) " + key,
                                        "Bląd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            if (!File.Exists(cert))
            {
                MessageBox.Show("Brak pliku z certyfikatem komunikacyjnym (.pem) " + cert,
                                        "Bląd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            if (nip == "")
            {
                MessageBox.Show("Brak NIP: " + nip + "\r\n",
                                        "Bląd " + RETURN_VALUE.NO_NIP.ToString());
                return RETURN_VALUE.NO_NIP;
            }

            string url = GiifPlikUpoUrl(nip, documentSerial);
            string pfxCert = cert.Replace(".pem", ".pfx");

            string command = String.Format("pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out \"{0}\" -in \"{1}\" -inkey \"{2}\" -passout pass:",
                                            pfxCert,
                                            cert,
                                            key
                                            );

            string sRes = ExeHelper.Run("openssl\\bin\\openssl.exe", command, false, true, true);
            if (sRes.Length > 0)
                return RETURN_VALUE.CANNOT_START_PROCESS;

            try
            {
                X509Certificate2 context = new X509Certificate2(pfxCert, "");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.ClientCertificates.Add(context);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                string upoContent = sr.ReadToEnd();
                sResult = sResult + upoContent + "\r\n" +
                                response.StatusDescription + "\r\n" +
                                response.Headers;
                // The UPO text is written as received, using File.WriteAllText's default UTF-8,
                // after being decoded with Encoding.Default above; filename may point anywhere,
                // not only into WorkingDir.
                File.WriteAllText(filename, upoContent);
                sr.Close();
            }
            catch (CryptographicException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.INVALID_CERT_FORMAT;
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.REQUEST_FAILURE;
            }
            catch (FileNotFoundException ex)
            {
                // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
                // they must come before its catch for their own codes to be reachable; C# rejects
                // the other order.
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            catch (DirectoryNotFoundException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.DIRECTORY_NOT_FOUND;
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace + "\r\n");
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }

            // OK means the UPO was received and written to filename.
            return RETURN_VALUE.OK;
        }
        /// <summary>
        /// Pobranie listy certyfikatów
        /// </summary>
        /// <param name="key"></param>
        /// <param name="cert"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static object PobranieListyCertyfikatow(string key, string cert, string nip)
        {
            // File-based certificate list. It runs openssl directly to build a PFX and shows
            // openssl's captured output, then GETs the certificate list for nip. It returns
            // List<List<object>> entries of [long id, string status, string blocked] and also
            // saves the raw XML beside the certificate.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            if (!File.Exists(key))
            {
                MessageBox.Show("Brak pliku z kluczem prywatnym (.prv.pem) " + key,
                                        "Bląd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            if (!File.Exists(cert))
            {
                MessageBox.Show("Brak pliku z certyfikatem komunikacyjnym (.pem) " + cert,
                                        "Bląd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            if (nip == "")
            {
                MessageBox.Show("Brak NIP: " + nip + "\r\n",
                                        "Bląd " + RETURN_VALUE.NO_NIP.ToString());
                return RETURN_VALUE.NO_NIP;
            }
            List<List<object>> lRes = new List<List<object>>();
            string url = RestCertSendUrl(nip);
            // Derives two names from cert: 'keys/UserKey.pem' gives the PFX 'keys/UserKey.pfx' and
            // the base 'keys/UserKey'. The base then becomes 'keys/UserKey-certyfikaty.xml' for
            // the saved reply.
            string pfxFilename = cert.Replace(".pem", ".pfx");
            string pfxCert = cert.Replace(".pem", "");

            string output = "";
            try
            {
                ProcessStartInfo start = new ProcessStartInfo();
                Process process = new Process();
                start.FileName = Path.Combine("openssl", "bin", "openssl.exe");
                start.Arguments = "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -out \"" + pfxFilename + "\" -in \"" + cert + "\" -inkey \"" + key + "\" -passout pass:";
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                // Output and error lines are appended from asynchronous callbacks; the end of each
                // stream raises one more event with null Data, which adds an empty 'STDOUT: ' or
                // 'STDERR: ' line.
                process.OutputDataReceived += (s, e) => { output += "STDOUT: " + e.Data + "\r\n"; };
                process.ErrorDataReceived += (s, e) => { output += "STDERR: " + e.Data + "\r\n"; };
                process.StartInfo = start;
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                // The parameterless WaitForExit also waits for the redirected asynchronous streams
                // to drain, so output is complete before it is shown.
                process.WaitForExit();
                // This box appears on every run, even on success. Unlike the other overloads,
                // openssl output is not treated as failure here, so a bad PFX shows up only when
                // it is loaded below.
                MessageBox.Show(output, process.StartInfo.FileName + " " + process.StartInfo.Arguments);
            }
            catch (InvalidOperationException ex)
            {
                // Process.Start raises InvalidOperationException when no file name is set and
                // Win32Exception when the executable cannot be found or started; both map to
                // CANNOT_START_PROCESS.
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.CANNOT_START_PROCESS;
            }
            catch (Win32Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.CANNOT_START_PROCESS;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }

            try
            {
                X509Certificate2 context = new X509Certificate2(pfxFilename, "");
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.ClientCertificates.Add(context);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                string sResult = sr.ReadToEnd();

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(sResult);

                XmlNodeList xnList = xmlDoc.GetElementsByTagName("cer:certyfikat");
                for (int i = 0; i < xnList.Count; i++)
                {
                    long id = 0;
                    string status = "";
                    string blocked = "";
                    if (xnList[i].Attributes != null)
                    {
                        XmlAttribute AtrbID = xnList[i].Attributes["id"];
                        // Here the id is converted and stored as a long, so a non-numeric id
                        // throws FormatException, which the generic catch maps to
                        // UNSPECIFIED_ERROR.
                        if (AtrbID != null)
                            id = Convert.ToInt64(AtrbID.Value);
                        else
                        {
                            throw new InvalidOperationException("XML Node 'id' not found.");
                        }
                        XmlAttribute AtrbStatus = xnList[i].Attributes["zatwierdzony"];
                        if (AtrbStatus != null)
                            status = AtrbStatus.Value;
                        else
                        {
                            throw new InvalidOperationException("XML Node 'status' not found.");
                        }
                        XmlAttribute AtrbBlocked = xnList[i].Attributes["zastrzezony"];
                        if (AtrbBlocked != null)
                            blocked = AtrbBlocked.Value;
                        else
                        {
                            throw new InvalidOperationException("XML Node 'status' not found.");
                        }

                        // Status and blocked stay as raw attribute strings, whereas the nip-only
                        // overload converts them to bool.
                        lRes.Add(new List<object> { id, status, blocked });
                    }
                }
                sr.Close();
                // The reply is saved only after every node has parsed, so a parse failure leaves
                // no -certyfikaty.xml file from this call.
                File.WriteAllText(pfxCert + "-certyfikaty.xml", sResult);
            }
            catch (CryptographicException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace,
                                ex.Message);
                return RETURN_VALUE.INVALID_CERT_FORMAT;
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace,
                                ex.Message);
                return RETURN_VALUE.REQUEST_FAILURE;
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace,
                                ex.Message);
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            catch (DirectoryNotFoundException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace,
                                ex.Message);
                return RETURN_VALUE.DIRECTORY_NOT_FOUND;
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace,
                                ex.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                ex.StackTrace + "\r\n"
                                );
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }
            return lRes;
        }

        /// <summary>
        /// Rejestracja kominatywnego certyfikatu kwalifikowanego
        /// </summary>
        /// <param name="keyPath"></param>
        /// <param name="keyName"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static RETURN_VALUE RejestracjaNowegoCertyfikatyKwalifikowanegoDlaIO(string keyPath, string keyName, string nip)
        {
            // Writes a minimal registration XML that holds only the nip, signs it with a
            // certificate the user picks, and POSTs the signature to the certyfikaty endpoint that
            // CertSend also uses. OK means the server answered without an HTTP error.
            if (nip == "")
            {
                MessageBox.Show("Brak NIP: " + nip + "\r\n",
                                        "Bląd " + RETURN_VALUE.NO_NIP.ToString());
                return RETURN_VALUE.NO_NIP;
            }
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            string requestFile = keyPath + keyName + "-rejestracja-certyfikatu-kwalifikowanego.xml";
            string sigFile = keyPath + keyName + "-rejestracja-certyfikatu-kwalifikowanego.xml.sig";

            try
            {
                // The XML is written line by line with StreamWriter's default UTF-8 encoding,
                // which matches the declaration on the first line; nip is inserted as text into
                // the nip element.
                using (StreamWriter sw = new StreamWriter(requestFile, false))
                {
                    sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                    sw.WriteLine("<rejestracjaCertyfikatu xmlns=\"http://www.giif.mofnet.gov.pl/xsd/rest/certyfikaty20171017\">");
                    sw.WriteLine("<nip>" + nip + "</nip>");
                    sw.WriteLine("</rejestracjaCertyfikatu>");
                    sw.Close();
                }
            }
            catch (FileNotFoundException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            catch (DirectoryNotFoundException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.DIRECTORY_NOT_FOUND;
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }
            // Re-reading the file confirms it exists and contains the nip; the earlier empty-nip
            // return matters here because Contains("") is always true.
            if ((!File.Exists(requestFile)) || (!File.ReadAllText(requestFile).Contains(nip)))
            {
                MessageBox.Show("Bląd przy tworzeniu pliku: " + requestFile + "\r\n",
                                        "Bląd " + RETURN_VALUE.READ_WRITE_ERROR.ToString());
                return RETURN_VALUE.READ_WRITE_ERROR;
            }
            GIIFXmlUtils.IsXmlValidAgainstSchema(
              "http://www.giif.mofnet.gov.pl/xsd/rest/certyfikaty20171017",
              "https://www.giif.mofnet.gov.pl/xsd/rest/certyfikaty20171017.xsd", requestFile);

            X509Certificate2 signCert = Crypto.SelectPrivateMyKey();
            if (signCert == null)
            {
                MessageBox.Show("Nie udalo się wybrać certyfikatu do podpisu");
                return RETURN_VALUE.CANNOT_SELECT_CERT;
            }

            // Whether signing worked shows up in the read below: if no .sig file appears,
            // File.ReadAllBytes throws FileNotFoundException, an IOException, and the method
            // returns READ_WRITE_ERROR.
            CadesBaseline.SignCades(signCert.SerialNumber, keyPath + keyName + "-rejestracja-certyfikatu-kwalifikowanego.xml");

            string url = RestCertSendUrl(nip);

            byte[] FileBytes = { };
            try
            {
                FileBytes = File.ReadAllBytes(sigFile);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }

            // Unlike CertSend, nothing is read from the response, so no Location hash is returned
            // for this registration.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/xml; encoding='utf-8'";
            request.ContentLength = FileBytes.Length;
            try
            {
                var newStream = request.GetRequestStream();
                newStream.Write(FileBytes, 0, FileBytes.Length);
                newStream.Close();
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.REQUEST_FAILURE;
            }

            try
            {
                // Only the absence of an exception matters here; HTTP error statuses throw
                // WebException and become BAD_HTTP_RESPONSE.
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.BAD_HTTP_RESPONSE;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "\r\n" +
                                            ex.StackTrace,
                                            ex.Message);
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }

            return RETURN_VALUE.OK;
        }
        /// <summary>
        /// Blokada certyfikatu komunikacyjengo
        /// </summary>
        /// <param name="keyPath"></param>
        /// <param name="keyName"></param>
        /// <param name="nipIO"></param>
        /// <param name="nipToBlock"></param>
        /// <returns></returns>
        public static RETURN_VALUE ZablokujCertyfikatKomunikacyjny(string keyPath, string keyName, string nipIO, List<string> nipToBlock)
        {
            RestCertLockUrl(nipIO);

            return RETURN_VALUE.OK;

        }

        /// <summary>
        /// Blokada certyfikatu kwalifikowanego
        /// </summary>
        /// <param name="cert"></param>
        /// <param name="nip"></param>
        /// <returns></returns>
        public static RETURN_VALUE ZablokujCertyfikatKwalifikowany(X509Certificate2 cert, string nip)
        {
            RestCertLockUrl(nip);
            return RETURN_VALUE.OK;

        }


    }

}
