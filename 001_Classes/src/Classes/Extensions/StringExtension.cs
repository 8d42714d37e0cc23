/*
 * Runs the value through StringUtils.ReplaceNonIsoChars, removes line breaks, converts tabs and
 * collapses doubled spaces before trimming.
 */
using System;
using FENLETEC.Classes.TextTools;

/// <summary>
/// Rozszerza klase string o dodatkowe metody
/// </summary>
namespace FENLETEC.Classes.Extensions
{
    public static class StringExtension
    {
        public static string ClearField(this string value)
        {
            // Tabs become spaces before RemDoubled runs, so they are collapsed with other spaces.
            return StringUtils
                .RemDoubled(StringUtils.ReplaceChars(StringUtils.ReplaceChars(StringUtils.ReplaceNonIsoChars(value), "\r\n", ""), "\t", " "), ' ').Trim();
        }
    }
}
