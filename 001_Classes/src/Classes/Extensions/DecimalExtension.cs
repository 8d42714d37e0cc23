/// <summary>
/// Rozszerza typ decimal o metody formatowania kwot
/// </summary>
namespace FENLETEC.Classes.Extensions
{
    public static class DecimalExtension
    {
        /// <summary>
        /// Formatting is delegated to Convertions.ToStringPL. dec is the number of decimal places
        /// and defaults to 2.
        /// </summary>
        public static string ToStringPL(this decimal value, int dec = 2)
        {
            return Convertions.ToStringPL(value, dec);
        }
        
        /// <summary>
        /// Wyświetlenie kwoty sformatowanej przez ToStringPL
        /// Metoda wstawia znak zł na końcu ciągu znakowego
        /// </summary>
        /// <param name="value">kwota do trasformacji</param>
        /// <param name="dec">miejsc po przecinku</param>
        /// <returns>ciąg znaków z kwotą i dopiskiem zł</returns>
        public static string ToStringPLN(this decimal value, int dec = 2)
        {
            // The " zł" suffix is added after formatting, with a space before it.
            return Convertions.ToStringPL(value, dec) + " zł";
        }
    }
}
