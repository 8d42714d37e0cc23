/*
 * Signs a file in CAdES form by running a Java signer as an external process. It first checks that
 * the input file exists and that a certificate serial number was given. The run counts as a
 * success only if the signer returns no text and a file named like the input plus ".sig" then
 * exists. Each failure maps to its own RETURN_VALUE.
 */
using FENLETEC.Classes.GiiF.Rest;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.SimpleLogger;
using System.IO;
using System.Windows.Forms;

namespace FENLETEC.Classes.DigitalSign
{
    public class CadesBaseline
    {

        public static RETURN_VALUE SignCades(string userCertSerial, string fileName) // userCertSerial - numer seryjny certyfikatu, fileName - plik do podpisania
        {
            // The file check runs before the serial check, so a missing file is reported even when
            // no serial was given.
            if (!File.Exists(fileName))
            {
                Logger.Log(Logger.Level.Debug, "CadesBaseline.SignCades UserCertSerial=>" + userCertSerial + "< Plik >" + fileName + "< nie istnieje");
                MessageBox.Show("Brak pliku do podpisania: " + fileName + "\r\n", "Błąd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }

            // A null serial and an empty serial are both rejected here, with a message box, before
            // any process is started.
            if ((userCertSerial == null) || (userCertSerial.Length <= 0))
            {
                Logger.Log(Logger.Level.Debug, "CadesBaseline.SignCades - Błąd Nie wybrano ID Certyfikatu");
                MessageBox.Show("Nie wybrano poprawnego ID certyfikatu: " + userCertSerial + "\r\n", "Błąd " + RETURN_VALUE.CANNOT_SELECT_CERT.ToString());
                return RETURN_VALUE.CANNOT_SELECT_CERT;
            }
            
            // Any text returned by ExeHelper.Run is treated as a failed run, so the later ".sig"
            // check is only reached when the run returns nothing.
            if(ExeHelper.Run("java.exe", $" -jar signCades-1.0-SNAPSHOT-jar-with-dependencies.jar --certificate-id {userCertSerial} --input \"{fileName}\"", false, false, true).Length > 0)
            {
                Logger.Log(Logger.Level.Error, "CadesBaseline.SignCades - błąd wywołania signCades-1.0-SNAPSHOT-jar-with-dependencies.jar");
                return RETURN_VALUE.CANNOT_START_PROCESS;
            }

            // The signed output must sit next to the input: for C:\work\doc.xml the code looks for
            // C:\work\doc.xml.sig.
            if (!System.IO.File.Exists(fileName + ".sig"))
            {
                Logger.Log(Logger.Level.Error, "CadesBaseline.SignCades - błąd genorawnia pliku Podpisanego " +  fileName + ".sig");
                return RETURN_VALUE.SIGNATURE_ERROR;
            }

            Logger.Log(Logger.Level.Error, "CadesBaseline.SignCades - Zakończono poprawnie, podpisany plik " + fileName + ".sig");

            return RETURN_VALUE.OK;
        }
    }
}
