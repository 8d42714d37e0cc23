using System.IO;
using NordeZa.Slowniki;

namespace NotarisEKW
{
    /// <summary>
    /// Słowniki formularzy wniosków eKW, czytane z plików CSV katalogu słowników programu (Slowniki).
    /// </summary>
    public static class SlowDict
    {
        /// <summary>
        /// Katalog słowników.
        /// </summary>
        public static string Sciezka { get; private set; } = "Slowniki";

        /// <summary>
        /// Wydziały ksiąg wieczystych: kod wydziału, nazwa, sąd.
        /// </summary>
        public static Slownik WKW { get; private set; }

        /// <summary>
        /// Wczytuje słowniki z podanego katalogu.
        /// </summary>
        public static void InitPath(string path)
        {
            Sciezka = path;
            WKW = new Slownik(Path.Combine(path, "WKW.csv"), 0, 1, 2);
        }
    }
}
