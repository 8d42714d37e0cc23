/*
 * Wraps the external giif-xml2018-cli.exe validator, run through ExeHelper.Run, and returns its
 * text output instead of a status code. A missing input file returns a "Brak pliku" message rather
 * than throwing. GiiFValidateXmlText accepts XML as a string. It writes the string to a temp file,
 * runs the XSD check and then the rule check through GiiFValidateXml, re-encodes the combined
 * text, and returns an empty string when the tool reported success. The temp file is deleted in a
 * finally block on every path.
 */
using FENLETEC.Classes.IO;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.TextTools;
using System;
using System.IO;
using System.Text;

namespace FENLETEC.Classes.GiiF
{
    public class MfGovUtils
    {
        /// <summary>
        /// Sprawdza plik w formacie XML targetNs ==  http://crd.gov.pl/wzor/2019/06/11/7926/
        /// </summary>
        /// <param name="filename">Sprawdzany plik</param>
        /// <param name="xsd">TRUE - sprawdza XSD</param>
        /// <returns></returns>
        public static string GiiFValidateXml(string filename, bool xsd = false)
        {
            if (!File.Exists(filename))
                return $"Brak pliku: {filename}";

            string giif = @"";

            // The xsd flag picks the subcommand: true runs "xsd-validate", false runs
            // "rule-validate".
            return $@"{ExeHelper.Run(@"java.exe", $@"-jar {giif}giif-xml2018-cli.exe {(xsd ? "xsd-" : "rule-")}validate ""{filename}""", true, false, outputToFile: true)}";
        }

        /// <summary>
        /// Sprawdza plik w formacie XML targetNs ==  http://crd.gov.pl/wzor/2019/06/11/7926/
        /// </summary>
        /// <param name="filename">Sprawdzany plik</param>
        /// <returns></returns>
        public static string GiiFValidateXmlAll(string filename)
        {
            if (!File.Exists(filename))
                return $"Brak pliku: {filename}";

            // Runs the executable directly with the plain "validate" subcommand instead of going
            // through java.exe.
            return $@"{ExeHelper.Run(@"giif-xml2018-cli.exe", $@" validate ""{filename}""", true, false, outputToFile: true)}";
        }

        public static string GiiFValidateXmlText(string xml)
        {
            string ret = "";
            string filename = "";
            try
            {
                filename = IoUtils.TempFile();
                File.WriteAllText(filename, xml, Encoding.UTF8);
                ret = "Walidacja XML:\r\n";
                ret += GiiFValidateXml(filename, true);
                ret += "\r\nWalidacja Danych:\r\n";
                // Character replacement covers only the text collected so far, the headers and the
                // XSD result, because it runs before the rule-validation output is appended.
                ret = StringUtils.ReplaceNonIsoChars(ret);

                ret += GiiFValidateXml(filename);

                // Turns the text into code page 850 bytes and reads those bytes back as
                // Windows-1250, remapping every character of the combined result.
                ret = Encoding.GetEncoding("Windows-1250").GetString(Encoding.GetEncoding(850).GetBytes(ret));

                // An empty result means success. This needs "Plik poprawny" present and "Plik
                // niepoprawny" absent, so output where the XSD check passes and the rule check
                // fails contains both and is returned in full.
                if (ret.IndexOf("Plik niepoprawny") < 0 && ret.IndexOf("Plik poprawny") > -1)
                    ret = "";


            }
            catch (Exception ex)
            {
                ret = $"Problem z walidacją XML z a pomocą giif-xml2018-cli.exe {ex.ToString()}\r\n";

            }
            finally
            {
                // filename stays "" when TempFile throws, and the length check then skips
                // deletion.
                if (filename.Length > 0 && File.Exists(filename))
                    File.Delete(filename);
            }
            return ret;
        }
    }
}
