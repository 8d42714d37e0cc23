/*
 * Static helpers for GiiF XML files that report outcomes to the user through MessageBox dialogs as
 * well as through return values. IsXmlValidAgainstSchema validates in process against a schema
 * loaded from a URL and collects every message. CreateRejestracjaCertyfikatuXml wraps the body of
 * a CSR file in a registration XML file in the same folder, then rereads the result to confirm it.
 * ValidateXml runs an external command-line validator under javaw and turns its exit code into a
 * RETURN_VALUE. The methods share no state and can be called in any order.
 */
using FENLETEC.Classes.GiiF.Rest;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.SimpleLogger;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Schema;

namespace FENLETEC.Classes.GiiF
{
    public class GIIFXmlUtils
    {
        /// <summary>
        /// Nothing here catches exceptions, so a schema or XML file that cannot be loaded or parsed
        /// throws to the caller instead of returning false.
        /// </summary>
        public static bool IsXmlValidAgainstSchema(string xmlns, string schemaUrl, string fileToCheck)
        {
            XmlSchemaSet schemas = new XmlSchemaSet();
            schemas.Add(xmlns, schemaUrl);                  // the schema's targetNamespace, and the schema URL itself

            XDocument xdoc = XDocument.Load(fileToCheck);   // the XML file that will be validated

            string msg = "";
            // Because a handler is supplied, Validate reports errors and warnings through the
            // callback instead of throwing, so every message is appended to msg.
            xdoc.Validate(schemas, (o, e) =>
            {
                msg += e.Message + Environment.NewLine;
            });
            MessageBox.Show(msg == "" ? $"Document {fileToCheck} is valid" : $"Document {fileToCheck} invalid: {msg}",
                $"Validating {fileToCheck} against the schema at {schemaUrl}");
            // True only when the callback never ran; a warning alone also makes the result false.
            return msg == "" ? true : false;
        }


        /// <summary>
        /// Tworzy plik xml do rejestracji certyfikatu, na podstawie pliku csr
        /// </summary>
        /// <param name="keyPath">sciezka do folderu z plikami klucza prywatnego i csr</param>
        /// <param name="keyName">nazwa klucza prywatnego to jej pochodne</param>
        /// <returns></returns>
        public static RETURN_VALUE CreateRejestracjaCertyfikatuXml(string keyPath, string keyName)
        {
            // Paths are joined by plain concatenation, so keyPath must end with a separator:
            // keyPath "C:\keys\" and keyName "k1" read "C:\keys\k1.csr" and write
            // "C:\keys\k1-rejestracja-certyfikatu.xml".
            if (!File.Exists(keyPath + keyName + ".csr"))
            {
                MessageBox.Show($"Brak pliku z CSR: {keyPath}{keyName}.csr\r\n", $"Błąd {RETURN_VALUE.FILE_NOT_FOUND.ToString()}");
                return RETURN_VALUE.FILE_NOT_FOUND;
            }

            // Only IOException and its subtypes are caught below; any other exception from opening
            // or writing the files leaves the method.
            try
            {
                using (StreamReader sr = new StreamReader(keyPath + keyName + ".csr"))
                {
                    // The false argument overwrites an existing output file rather than appending
                    // to it.
                    using (StreamWriter sw = new StreamWriter(keyPath + keyName + "-rejestracja-certyfikatu.xml", false))
                    {
                        sw.WriteLine(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
                        sw.WriteLine(@"<rejestracjaCertyfikatu xmlns=""http://www.giif.mofnet.gov.pl/xsd/rest/certyfikaty20171017"">");
                        sw.WriteLine(@"<csr>");
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // Dropping lines that start with "--" removes the PEM BEGIN/END marker
                            // lines, so only the base64 body of the request goes inside <csr>.
                            if (!line.StartsWith("--"))
                                sw.WriteLine(line);
                        }
                        sw.WriteLine(@"</csr>");
                        sw.WriteLine(@"</rejestracjaCertyfikatu>");
                        sw.Close();
                    }
                    sr.Close();
                }
            }
            catch (FileNotFoundException ffe)
            {
                // This catch and the DirectoryNotFoundException one must stay ahead of the
                // IOException catch: both are IOException subtypes, and C# rejects a catch that
                // follows a catch for its base type.
                Logger.Log(Logger.Level.Error, $"CreateRejestracjaCertyfikatuXml Rxception {ffe}");
                MessageBox.Show(ffe.Message + "\r\n" + ffe.StackTrace, ffe.Message);
                return RETURN_VALUE.FILE_NOT_FOUND;
            }
            catch (DirectoryNotFoundException dnfe)
            {
                Logger.Log(Logger.Level.Error, $"CreateRejestracjaCertyfikatuXml Rxception {dnfe}");
                MessageBox.Show(dnfe.Message + "\r\n" + dnfe.StackTrace, dnfe.Message);
                return RETURN_VALUE.DIRECTORY_NOT_FOUND;
            }
            catch (IOException ioe)
            {
                Logger.Log(Logger.Level.Error, $"CreateRejestracjaCertyfikatuXml Rxception {ioe}");
                MessageBox.Show(ioe.Message + "\r\n" + ioe.StackTrace, ioe.Message);
                return RETURN_VALUE.READ_WRITE_ERROR;
            }

            // The header written above always contains "xml", so this check in effect confirms
            // that the output file exists and that its first lines were written.
            if (File.Exists(keyPath + keyName + "-rejestracja-certyfikatu.xml") && File.ReadAllText(keyPath + keyName + "-rejestracja-certyfikatu.xml").Contains("xml"))
            {
                Logger.Log(Logger.Level.Debug, $"CreateRejestracjaCertyfikatuXml - Utworzono plik {keyPath}{keyName}-rejestracja-certyfikatu.xml");
                return RETURN_VALUE.OK;
            }
            else
            {
                Logger.Log(Logger.Level.Error, $"CreateRejestracjaCertyfikatuXml - Błąd tworzenia pliku  {keyPath}{keyName}-rejestracja-certyfikatu.xml");
                MessageBox.Show($"Błąd przy tworzeniu pliku: {keyPath}{keyName}-rejestracja-certyfikatu.xml\r\n", $"Błąd {RETURN_VALUE.CREATE_CERT_XML_ERROR.ToString()}");
                return RETURN_VALUE.CREATE_CERT_XML_ERROR;
            }
        }

        public static RETURN_VALUE ValidateXml(string file)
        {
            // The validator is started as "javaw -jar giif-xml2018-cli.exe", so the jar is
            // resolved against the current working directory.
            if (!File.Exists(file))
            {
                MessageBox.Show($"Brak pliku do walidacji XML: {file}\r\n", $"Błąd {RETURN_VALUE.FILE_NOT_FOUND.ToString()}");
                return RETURN_VALUE.FILE_NOT_FOUND;
            }

            //ustawienia wywołania giiif-xml2018-cli.exe
            string wynik = "";
            ProcessStartInfo psi = new ProcessStartInfo
            {
                FileName = "javaw",
                Arguments = $"-jar giif-xml2018-cli.exe validate \"{file}\"",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };

            Process p = new Process();
            try
            {
                // Each redirected line raises its own event. When a stream ends, Data is null,
                // which appends a bare "STDOUT: " or "STDERR: " line.
                p.OutputDataReceived += (sender, data) =>
                {
                    wynik += $"STDOUT: {data.Data}\r\n";
                };
                p.ErrorDataReceived += (sender, data) =>
                {
                    wynik += $"STDERR: {data.Data}\r\n";
                };

                p.StartInfo = psi;
                p.Start();

                // Both streams are read asynchronously, and only after Start. This keeps the child
                // process from blocking on a full output pipe while this method waits.
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();

                // The parameterless WaitForExit also waits until both redirected streams have been
                // read to the end, so wynik is complete when the dialog shows it.
                p.WaitForExit();
            }
            catch (InvalidOperationException ioe)
            {
                MessageBox.Show(ioe.Message + "\r\n" + ioe.StackTrace, ioe.Message);
                return RETURN_VALUE.CANNOT_START_PROCESS;
            }
            catch (System.ComponentModel.Win32Exception w32e)
            {
                // Process.Start throws Win32Exception when javaw cannot be found or launched.
                MessageBox.Show(w32e.Message + "\r\n" + w32e.StackTrace, w32e.Message);
                return RETURN_VALUE.CANNOT_START_PROCESS;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\r\n" + e.StackTrace, e.Message);
                return RETURN_VALUE.UNSPECIFIED_ERROR;
            }

            MessageBox.Show(wynik, "Walidacja pliku xml: " + file);
            // The exit code is cast as-is, so a code with no matching RETURN_VALUE member still
            // comes back as a bare numeric value.
            return (RETURN_VALUE)p.ExitCode;
        }
    }
}
