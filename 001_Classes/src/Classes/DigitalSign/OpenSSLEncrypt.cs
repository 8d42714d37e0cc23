/*
 * Encrypts a signed file "<name>.sig" into "<name>.sig.enc" with the bundled openssl executable,
 * as AES-256 CMS in DER form. The recipient certificate depends on whether GIIFRest.UseUrlType is
 * Prod. Encrypt runs openssl through ExeHelper.Run and returns a bool. EncryptOpenSSL starts the
 * process itself, shows its collected output in a message box and returns the exit code as a
 * RETURN_VALUE.
 */
using FENLETEC.Classes.GiiF.Rest;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.SimpleLogger;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace FENLETEC.Classes.DigitalSign
{
    public class OpenSSLEncrypt
    {
        public static bool Encrypt(string fileNameEx)
        {
            // Encrypt checks only that the ".sig" input exists; the caller passes the name without
            // that suffix.
            if (!File.Exists(fileNameEx + ".sig")) return false;

            // Any non-empty text returned by ExeHelper.Run counts as failure, even if the output
            // file was written.
            if (ExeHelper.Run(@"openssl\bin\openssl.exe", $@"cms -encrypt -aes256 -binary -outform DER -in ""{fileNameEx}.sig"" -out ""{fileNameEx}.sig.enc"" ""{(GIIFRest.UseUrlType == GiifRestUrlType.Prod ? "SIGIIF-2024.crt" : "SIGIIF-TEST-2019.crt")}""", false, true, true).Length > 0)
            {
                return false;
            }
            if (!File.Exists(fileNameEx))
            {
                return false;
            }

            return true;
        }


        public static RETURN_VALUE EncryptOpenSSL(string fileNameEx)
        {
            // Unlike Encrypt, this checks the name without ".sig", so a missing ".sig" file is
            // left for openssl to report.
            if (!System.IO.File.Exists(fileNameEx))
            {
                MessageBox.Show("Brak pliku do szyfrowania: " + fileNameEx + "\r\n", "Błąd " + RETURN_VALUE.FILE_NOT_FOUND.ToString());
                return RETURN_VALUE.FILE_NOT_FOUND;
            }

			String wynik = "";
			ProcessStartInfo processInfo = new ProcessStartInfo();
			Process process = new Process();
			try
			{
				// The executable and certificate paths are relative, so they resolve against the
				// process working directory.
				processInfo.FileName = Path.Combine("openssl", "bin", "openssl.exe");
				processInfo.Arguments = "cms -encrypt -aes256 -binary -outform DER -in \"" + fileNameEx + ".sig" + "\" -out \"" + fileNameEx + ".sig.enc" + "\" \"" + (GIIFRest.UseUrlType == GiifRestUrlType.Prod ? "SIGIIF-2024.crt" : "SIGIIF-TEST-2019.crt") + "\"";

				processInfo.UseShellExecute = false;
				processInfo.RedirectStandardOutput = true;
				processInfo.RedirectStandardError = true;

				// At end of stream e.Data is null, so each handler adds one final line holding
				// just its prefix.
				process.OutputDataReceived += (s, e) => {
					wynik += "STDOUT: " + e.Data + "\r\n";
				};
				process.ErrorDataReceived += (s, e) => {
					wynik += "STDERR: " + e.Data + "\r\n";
				};

				process.StartInfo = processInfo;
				process.Start();

				// Asynchronous reading can only begin after Start.
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();

				process.WaitForExit();


			}
			catch (System.InvalidOperationException e)
			{
				MessageBox.Show(e.Message + "\r\n" + e.StackTrace, e.Message);
				return RETURN_VALUE.CANNOT_START_PROCESS;
			}
			catch (System.ComponentModel.Win32Exception e)
			{
				MessageBox.Show(e.Message + "\r\n" + e.StackTrace, e.Message);
				return RETURN_VALUE.CANNOT_START_PROCESS;
			}
			catch (Exception e)
			{
				MessageBox.Show(e.Message + "\r\n" + e.StackTrace, e.Message);
				return RETURN_VALUE.UNSPECIFIED_ERROR;
			}

			MessageBox.Show(wynik, "Proces szyfrowania pliku w OpenSSL: " + fileNameEx);
			// The exit code is cast numerically, so each openssl code maps to the RETURN_VALUE
			// member with that number.
			return (RETURN_VALUE)process.ExitCode;
		}
    }
}
