using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NotarisEKW
{
    /// <summary>
    /// Kody państw z nazwami, ze słownika KRAJE.csv w katalogu słowników (SlowDict), w postaci "PL(Polska)".
    /// </summary>
    public class KodyPanstw
    {
        private List<string> kody = new List<string>();

        public KodyPanstw()
        {
            string plik = Path.Combine(SlowDict.Sciezka, "KRAJE.csv");
            if (File.Exists(plik))
            {
                foreach (string[] pola in File.ReadAllLines(plik).Skip(1).Select(x => x.Split(';')).Where(x => x.Length > 1))
                    kody.Add(pola[0] + "(" + pola[1] + ")");
            }
        }

        /// <summary>
        /// Kody zaczynające się od podanego tekstu, z nazwą państwa: "PL(Polska)".
        /// </summary>
        public string[] GetKody(string kod)
        {
            return kody.FindAll(x => x.StartsWith(kod.ToUpper())).ToArray();
        }
    }
}
