/*
 * Creates a key pair and a certificate signing request with OpenSSL, and wraps the CSR in a
 * registration XML document. That document is signed in CAdES form with a certificate the user
 * selects, sent through GIIFRest, and GIIFRest is then polled for the result. All files share one
 * path prefix, keyPath + keyName: .csr, .prv.pem, -rejestracja-certyfikatu.xml and its .sig.
 * PobranieCertKom calls the other two methods and the signing and REST steps in that order. Every
 * step returns a RETURN_VALUE, and the first non-OK result ends the chain.
 */
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.SimpleLogger;
using System;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using FENLETEC.Classes.GiiF.Rest;
using System.IO;
using System.Windows.Forms;

namespace FENLETEC.Classes.DigitalSign
{
    public class GIIFCertificate
    {

        public static RETURN_VALUE CertGenerate(string keyFileNameNoEx, String organizationName)
        {   // Generate Private Key and Certificate Signing Request
            // Only the empty string is rejected here; a null name passes this check and reaches
            // -subj as an empty O= value.
            if (organizationName == "")
            {
                MessageBox.Show("Nie podano nazwy firmy do CSR", "Nie podano nazwy firmy do CSR");
                return RETURN_VALUE.NO_ORGANIZATION_NAME;
            }

            // Double quotes are escaped with a backslash, so a name such as A "B" stays inside the
            // quoted -subj argument.
            string subjOrganization = organizationName?.Replace("\"", "\\\"");
            // Creates a new unencrypted (-nodes) 2048-bit RSA key and a CSR for C=PL, writing
            // prefix.csr and prefix.prv.pem. keyFileNameNoEx is the full path prefix without an
            // extension.
            string tmp = ExeHelper.Run(@"openssl\bin\openssl.exe", $@" req -out ""{keyFileNameNoEx}.csr"" -new -newkey rsa:2048 -nodes -keyout ""{keyFileNameNoEx}.prv.pem"" -subj ""/C=PL/O={subjOrganization}""", false, true, true);
            // Output is accepted when it is empty, when it starts with Generating, or when it ends
            // with dashes; any other text is taken as a failed start.
            if ((tmp.Length > 0)&&(tmp.IndexOf("Generating") != 0)&&!tmp.EndsWith("-----"))
            {
                return RETURN_VALUE.CANNOT_START_PROCESS;
            }

            // The two files are checked separately, so the caller can tell a missing CSR from a
            // missing private key.
            if (!System.IO.File.Exists(keyFileNameNoEx + $@".csr"))
            {
                return RETURN_VALUE.CREATE_CSR_ERROR;
            }
            if (!System.IO.File.Exists(keyFileNameNoEx + $@".prv.pem"))
            {
                return RETURN_VALUE.CREATE_PRV_PEM_ERROR;
            }

            return RETURN_VALUE.OK;
        }


        public static RETURN_VALUE CreateRejestracjaCertyfikatuXml(string keyPath, string keyName)
        {
            // keyPath is joined to keyName with no separator, so it must already end with one:
            // C:\keys\ plus firma gives C:\keys\firma.csr.
            if (!File.Exists(keyPath + keyName + @".csr"))
            {
                MessageBox.Show("Brak pliku z CSR: " + keyPath + keyName + @".csr" + "\r\n", "Błąd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }

            try
            {
                // odczyt CSR
                using (StreamReader sr2 = new StreamReader(keyPath + keyName + @".csr"))
                {
                    // The XML file is overwritten on each call, not appended to.
                    using (StreamWriter sw = new StreamWriter(keyPath + keyName + @"-rejestracja-certyfikatu.xml", false))
                    {
                        sw.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
                        sw.WriteLine("<rejestracjaCertyfikatu xmlns=\"http://www.giif.mofnet.gov.pl/xsd/rest/certyfikaty20171017\">");
                        sw.WriteLine(@"<csr>");
                        string line;
                        while ((line = sr2.ReadLine()) != null)
                        {
                            if (!line.StartsWith(@"--")) // pomijamy linie -----BEGIN ...
                            {
                                sw.WriteLine(line); // zapisujemy po kolei base64 do xml
                            }
                        }
                        sw.WriteLine(@"</csr>");
                        sw.WriteLine("</rejestracjaCertyfikatu>");

                        sw.Close();
                    }

                    sr2.Close();
                }
            }
            catch (FileNotFoundException e)
            {
                // FileNotFoundException and DirectoryNotFoundException both derive from
                // IOException, so they are caught first to return their more specific codes.
                MessageBox.Show(e.Message + "\r\n" + e.StackTrace, e.Message);
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            catch (DirectoryNotFoundException e)
            {
                MessageBox.Show(e.Message + "\r\n" + e.StackTrace, e.Message);
                return RETURN_VALUE.DIRECTORY_NOT_FOUND;
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message + "\r\n" + e.StackTrace, e.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }

            // The file is checked again after writing: it must exist and contain the text xml,
            // which its declaration line supplies when writing succeeded.
            if (!System.IO.File.Exists(keyPath + keyName + @"-rejestracja-certyfikatu.xml") || (!System.IO.File.ReadAllText(keyPath + keyName + @"-rejestracja-certyfikatu.xml").Contains("xml")))
            {
                MessageBox.Show("Błąd przy tworzeniu pliku: " + keyPath + keyName + "-rejestracja-certyfikatu.xml" + "\r\n", "Błąd " + RETURN_VALUE.CREATE_CERT_XML_ERROR.ToString());
                return RETURN_VALUE.CREATE_CERT_XML_ERROR;
            }

            return RETURN_VALUE.OK;
        }

        public static RETURN_VALUE PobranieCertKom(string keyPath, string keyName, string organizationName, string nip)
        {
            RETURN_VALUE rvResult = RETURN_VALUE.OK;

            Object oX = new Object();

            // Generuj klucz i CSR
            rvResult = GIIFCertificate.CertGenerate(keyPath + keyName, organizationName);
            // Each step returns at its first non-OK result, so no later file is produced from a
            // failed earlier step.
            if(rvResult != RETURN_VALUE.OK)
            {
                return rvResult;
            }

            // Stworz CertXML
            rvResult = GIIFCertificate.CreateRejestracjaCertyfikatuXml(keyPath, keyName);
            if (rvResult != RETURN_VALUE.OK)
            {
                return rvResult;
            }

            // The user picks the signing certificate here; its serial number is what SignCades
            // hands to the Java signer.
            var certU = Crypto.SelectPrivateMyKey();
            if (certU == null)
                return RETURN_VALUE.CANNOT_SELECT_CERT;

            // A successful signing leaves prefix-rejestracja-certyfikatu.xml.sig next to the XML.
            rvResult = CadesBaseline.SignCades(certU.SerialNumber, keyPath + keyName + "-rejestracja-certyfikatu.xml");

            if (rvResult != RETURN_VALUE.OK)
            {
                return rvResult;
            }

            // Wyślij do GIIF CertSend
            oX = GIIFRest.CertSend(keyPath, keyName, nip);

            // CertSend returns either a string, which is then passed to CertGet, or a boxed
            // RETURN_VALUE, which is returned as the error.
            if(oX.GetType() != typeof(string))
            {
                return (RETURN_VALUE)oX;
            }

            // Up to three attempts are made, each after a one-second pause, so CertGet runs about
            // 1, 2 and 3 seconds after sending.
            foreach(int i in new int[]{ 1,2,3})
            {
                // czekaj 1 sekundę
                System.Threading.Thread.Sleep(1000);

                // GIIF CertGet
                rvResult = GIIFRest.CertGet(oX.ToString(), keyPath + keyName);
                // Only OK stops the loop; after three non-OK results, the third one is returned.
                if ((rvResult == RETURN_VALUE.OK) && (rvResult != RETURN_VALUE.ORGANIZATION_NOT_ACTIVE))
                {
                    break;
                }
            }

            return rvResult;
        }
    }
}
