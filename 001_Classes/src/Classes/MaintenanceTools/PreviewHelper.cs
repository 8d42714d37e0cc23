/*
 * Shows a message in an external PopupEditor.exe window and breaks XML error text into lines.
 */
using System.Text.RegularExpressions;

namespace FENLETEC.Classes.MaintenanceTools
{
    public static class PreviewHelper
    {

        public static void ShowMessage(string message = "", string title = "")
        {
            ExeHelper.Run("PopupEditor.exe", $"{QuoteArg(title)} {QuoteArg(message)}");
        }

        public static string XmlErrKorection(string err)
        {
            return err.Replace(":  ", ":\r\n").Replace(" } ", " }\r\n ");
        }

        /// <summary>
        /// Applies command-line quoting: backslashes before a quote are doubled and the quote is
        /// escaped, so a"b becomes "a\"b". Trailing backslashes are doubled as well.
        /// </summary>
        private static string QuoteArg(string arg)
        {
            string escaped = Regex.Replace(arg ?? "", @"(\\*)""", "$1$1\\\"");
            escaped = Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }
    }
}
