/*
 * Signs and encrypts a file by running SecureFile2.exe through java.exe for a fixed recipient
 * certificate file, writing into GIIFRest.WorkingDir. Any text returned by the run, or a missing
 * input-plus-".sig" file, is reported as a failure.
 */
using FENLETEC.Classes.GiiF.Rest;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.SimpleLogger;
using System;
using System.Windows.Forms;

namespace FENLETEC.Classes.DigitalSign
{
    public class SecureFile2
    {
        public static RETURN_VALUE SignEncryptSecureFile2(string file)
        {
            if (!System.IO.File.Exists(file))
            {
                MessageBox.Show("Brak pliku do podpisu i szyfrowania: " + file + "\r\n", "Błąd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }

            // The trailing backslash is trimmed from the working directory so that it cannot
            // escape the closing quote of the --outputFolder argument.
            if(ExeHelper.Run(@"java.exe", $@" -jar  SecureFile2.exe  signEncrypt  --outputFolder ""{GIIFRest.WorkingDir.TrimEnd('\\')}"" --recipient ""{"SIGIIF-2024.crt"}"" ""{file}""", false, false, true).Length > 0)
            {
                return RETURN_VALUE.CANNOT_START_PROCESS;
            }

            // Success is judged by the .sig file beside the input path, not inside the output
            // folder.
            if (!System.IO.File.Exists(file + ".sig"))
            {
                return RETURN_VALUE.SIGNATURE_ERROR;
            }
            return RETURN_VALUE.OK;
        }
    }
}
