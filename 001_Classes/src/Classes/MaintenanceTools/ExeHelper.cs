/*
 * Locates executables and runs external processes, optionally collecting their standard output and
 * error as one returned string.
 */
using System;

namespace FENLETEC.Classes.MaintenanceTools
{
    public static class ExeHelper
    {
        /// <summary>
        /// Checks the name as given first, then each PATH entry combined with it. PATH entries that
        /// contain invalid path characters are skipped.
        /// </summary>
        public static bool ExeExistInSys(string exeFileName)
        {
            if (System.IO.File.Exists(exeFileName)) { return true; }

            var values = System.Environment.GetEnvironmentVariable("PATH");
            foreach (var path in values.Split(System.IO.Path.PathSeparator))
            {
                var fullPath = System.IO.Path.Combine(path, exeFileName);
                if (System.Linq.Enumerable.Any(System.IO.Path.GetInvalidPathChars(), x => System.Linq.Enumerable.Contains(path, x)) == false)
                    if (System.IO.File.Exists(fullPath))
                        return true;
            }
            return false;
        }
        public static string Run(string exeFile, string commands = "", bool retOutput = true, bool retErr = false, bool waitExit=true, bool outputToFile = false)
        {
            // Backslashes become the platform separator, so Windows-style paths also work where
            // the separator differs.
            exeFile = exeFile.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            string ret = "Brak pliku " + exeFile;
            // The existence check applies only to names ending in "exe". Any other name is started
            // unchecked, and a missing .exe returns the "Brak pliku" text instead of being run.
            if (exeFile.LastIndexOf("exe") != exeFile.Length - 3 || ExeExistInSys(exeFile))
            {
                ret = "";
                try
                {

                    System.Diagnostics.Process process1 = new System.Diagnostics.Process();
                    process1.StartInfo.FileName = exeFile;
                    process1.StartInfo.Arguments = commands;
                    process1.StartInfo.CreateNoWindow = true;
                    process1.StartInfo.UseShellExecute = false;
                    // Standard output is redirected whenever it is to be returned or written to a
                    // file.
                    process1.StartInfo.RedirectStandardOutput = retOutput || outputToFile;
                    process1.StartInfo.RedirectStandardError = retErr;
                    string outS = "";
                    string errS = "";
                    if (retOutput && !outputToFile)
                    {
                        // Lines are appended without their line breaks, so the returned text is
                        // one run-on string. Only outputToFile keeps the breaks.
                        process1.OutputDataReceived += new System.Diagnostics.DataReceivedEventHandler(
                           delegate (object sender, System.Diagnostics.DataReceivedEventArgs e)
                           {
                               outS += e.Data;
                           }
                            );

                    }
                    if (retErr)
                    {
                        process1.ErrorDataReceived += new System.Diagnostics.DataReceivedEventHandler(
                          delegate (object sender, System.Diagnostics.DataReceivedEventArgs e)
                        {
                            errS += e.Data;
                        }
                            );
                    }
                    process1.Start();
                    // The file path reads the raw stream synchronously to its end and then decodes
                    // it with the stream's encoding.
                    if (outputToFile)
                    {
                        // wyjście programu w całości (z końcami wierszy) do pliku tymczasowego, z którego jest zwracane
                        string plik = System.IO.Path.GetTempFileName();
                        using (var strumien = System.IO.File.Create(plik))
                            process1.StandardOutput.BaseStream.CopyTo(strumien);
                        outS = System.IO.File.ReadAllText(plik, process1.StandardOutput.CurrentEncoding);
                        System.IO.File.Delete(plik);
                    }
                    else if (retOutput)
                    {
                        process1.BeginOutputReadLine();
                    }
                    if (retErr)
                    {
                        process1.BeginErrorReadLine();
                    }
                    // When waitExit is false, the result holds only what the handlers had appended
                    // at that moment.
                    if (waitExit)
                    {
                        process1.WaitForExit();
                    }

                    if (retOutput)
                    {
                        ret = outS;
                    }
                    // Error text is appended after all standard output; the two are not
                    // interleaved.
                    if (retErr)
                    {
                        ret += errS;
                    }
                    if (waitExit)
                    {
                        process1.WaitForExit();
                    }
                }
                catch (System.InvalidOperationException e)
                {
                    // Exceptions are appended to the returned text rather than thrown, so callers
                    // receive them mixed with any output.
                    ret += e.ToString();
                }
                catch (System.ComponentModel.Win32Exception e)
                {
                    ret += e.ToString();
                }
                catch (System.Exception e)
                {
                    ret += e.ToString();
                }
            }
            return ret;
        }
     

   }
}
