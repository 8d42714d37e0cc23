using System.Text;

namespace NordeZa
{
    /// <summary>
    /// Pomocnicze funkcje wniosków eKW: zapis numerów ksiąg wieczystych, czyszczenie tekstów.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// Numer księgi wieczystej w postaci KODWYDZIALU/NUMERKSIEGI/CYFRAKONTROLNA (pusty, gdy brak numeru).
        /// </summary>
        public static string GetKWNString(NumerKWTyp numer)
        {
            if (numer == null) return "";
            return NumerKW(numer.kodWydzialu, numer.numerKsiegi, numer.cyfraKontrolna);
        }

        /// <summary>
        /// Numer księgi wieczystej w postaci KODWYDZIALU/NUMERKSIEGI/CYFRAKONTROLNA (pusty, gdy brak numeru).
        /// </summary>
        public static string GetKWNString(NumerKWTypPodstawowy numer)
        {
            if (numer == null) return "";
            return NumerKW(numer.kodWydzialu, numer.numerKsiegi, numer.cyfraKontrolna);
        }

        /// <summary>
        /// Pozycja dziennika ksiąg wieczystych w postaci KODWYDZIALU/Dz.KW/NUMER/ROK (pusta, gdy brak pozycji).
        /// </summary>
        public static string GetKWNString(PozycjaDzKWTyp pozycja)
        {
            if (pozycja == null) return "";
            StringBuilder sb = new StringBuilder();
            // A missing code drops its slash, and "Dz.KW/" is always written. Code "X", number
            // "15", year "2020" gives "X/Dz.KW/15/2020". With no code and no year it gives
            // "Dz.KW/15".
            if (!string.IsNullOrEmpty(pozycja.kodWydzialu)) sb.Append(pozycja.kodWydzialu.Trim()).Append('/');
            sb.Append("Dz.KW/").Append((pozycja.numerPozycji ?? "").Trim());
            if (!string.IsNullOrEmpty(pozycja.rok)) sb.Append('/').Append(pozycja.rok.Trim());
            return sb.ToString();
        }

        private static string NumerKW(string kodWydzialu, string numerKsiegi, string cyfraKontrolna)
        {
            kodWydzialu = (kodWydzialu ?? "").Trim();
            numerKsiegi = (numerKsiegi ?? "").Trim();
            cyfraKontrolna = (cyfraKontrolna ?? "").Trim();
            // All three parts empty gives "" instead of "//". A partly filled number keeps its
            // slashes: ("", "123", "") gives "/123/". (" AB1C ", "42", "7") gives "AB1C/42/7".
            if (kodWydzialu.Length == 0 && numerKsiegi.Length == 0 && cyfraKontrolna.Length == 0) return "";
            return kodWydzialu + "/" + numerKsiegi + "/" + cyfraKontrolna;
        }

        /// <summary>
        /// Usuwa z tekstu wszystkie znaki podane w badChars.
        /// </summary>
        public static string RemoveBadChars(string text, string badChars)
        {
            // Null or empty text returns "", never null.
            if (string.IsNullOrEmpty(text)) return "";
            // Returns the same string unchanged when there is nothing to remove.
            if (string.IsNullOrEmpty(badChars)) return text;
            // Capacity is text.Length because the result can never be longer than the input.
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (badChars.IndexOf(c) < 0) sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
