/*
 * Holds temporary-path helpers and a Win32 call that schedules file deletion at reboot.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace FENLETEC.Classes.IO
{
    public class IoUtils
    {
        [DllImport("kernel32.dll", CharSet=CharSet.Auto, SetLastError=true)]
        static extern bool MoveFileEx(string lpExistingFileName, string lpNewFileName, int dwFlags);
        const int MOVEFILE_DELAY_UNTIL_REBOOT = 0x4;

        public static bool DeleteAfterRestart(string fullName)
        {
            // With a null destination and the delay flag, MoveFileEx registers the file for
            // deletion at restart instead of deleting it now.
            return MoveFileEx(fullName, null, MOVEFILE_DELAY_UNTIL_REBOOT);
        }

        public static string TempDirectory()
        {
            var path = "";
            for (var i = 0; i < 10; i++) {
                try {
                    // GetTempFileName creates an empty file; stripping its extension gives a
                    // candidate directory path, which is returned without being created.
                    path = Path.ChangeExtension(Path.GetTempFileName(), null);
                    if(!Directory.Exists(path)) break;
                }
                catch { }
            }
            // If all ten attempts fail, the last candidate or an empty string is returned.
            return path;
        }

        public static string TempFile()
        {
            var path = "";
            for (var i = 0; i < 10; i++) {
                try {
                    path = Path.GetTempFileName();
                    if (File.Exists(path)) break;
                }
                catch { }
            }
            return path;
        }
    }
}
