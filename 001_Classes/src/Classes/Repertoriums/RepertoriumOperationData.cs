/*
 * Holds one repertorium operation and its fee rows, builds SQL batches that save or delete them,
 * and prints the operation as a row of the book. Kolumny builds the 18 column texts. Print lays
 * out columns 0-4 on odd pages and 5-17 on even pages. It keeps per-column progress in printed
 * between calls, so the next call continues where the previous page stopped. GetPrintSize measures
 * the tallest column without drawing. Save and Delete only build Queries; the caller runs them.
 */
using System.Collections.Generic;
using System.Drawing;
using FENLETEC.Classes.CC2;
using FENLETEC.DataBase;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Czynnosc repertorium wraz z jej oplatami, drukowana jako wiersz ksiegi repertorium
    /// </summary>
    public sealed class RepertoriumOperationData : Content
    {
        /// <summary>Rodzaj wydruku wiersza</summary>
        public enum PrintType { Repertorium }

        /// <summary>Liczba kolumn ksiegi: 0-4 strona nieparzysta, 5-17 parzysta (12 i 13 to sumy grupy)</summary>
        private const int Kolumn = 18;

        /// <summary>Format kolumn: tylko pełne wiersze tekstu, reszta przechodzi na następną stronę</summary>
        private static readonly StringFormat Format = new StringFormat(GraphicObjects.TopLeft) { FormatFlags = GraphicObjects.TopLeft.FormatFlags | StringFormatFlags.LineLimit };

        private OperationData data = new OperationData();
        /// <summary>
        /// Read-only reference exposed through Prices; callers fill it in place, and its order sets
        /// the order of lines in every amount column.
        /// </summary>
        private readonly List<PriceData> prices = new List<PriceData>();

        public OperationData Data { get { return data; } set { data = value; } }
        public List<PriceData> Prices { get { return prices; } }
        public DocumentAiData DocumentAi { get; set; }
        public PrintType Type { get; set; }

        public override string ToString()
        {
            string result = data.ToString();
            foreach (PriceData price in prices)
                result += "\n" + price.ToString();
            return result;
        }

        /// <summary>
        /// Also removes wypis links where this operation is on either side, so links naming it as
        /// the extract go too.
        /// </summary>
        public Queries Delete()
        {
            string id = data.IdCzynnosci.ToString();
            return new Queries("DELETE FROM Czynnosc WHERE id_czynnosci='" + id + "'",
                               "DELETE FROM Oplata WHERE id_czynnosci='" + id + "'",
                               "DELETE FROM Powiazanie_czynnosc_wypis WHERE id_czynnosci='" + id + "' OR id_wypisu='" + id + "'",
                               "DELETE FROM Powiazanie_czynnosc_rodzaj WHERE id_czynnosci='" + id + "'",
                               "DELETE FROM Powiazanie_czynnosc_klient WHERE id_czynnosci='" + id + "'");
        }

        /// <summary>
        /// Zapisuje opłaty czynności: nowe albo w miejsce zapisanych
        /// </summary>
        public Queries Save(bool insert)
        {
            Queries queries = new Queries();
            // On update, the stored fees are deleted first so that inserting the current list
            // replaces them instead of duplicating them; this DELETE must stay ahead of the
            // inserts.
            if (!insert)
                queries.Add("DELETE FROM Oplata WHERE id_czynnosci='" + data.IdCzynnosci.ToString() + "'");
            foreach (PriceData price in prices)
                queries.AddRange(price.Save(data.IdCzynnosci));
            return queries;
        }

        /// <summary>
        /// One line per fee, with zero shown as an empty line so the lines stay aligned across
        /// columns. Example: amounts 0, 12.5, 0 give "\n12.50" after the trailing newlines are
        /// trimmed (the separator follows the current culture).
        /// </summary>
        private string Kwoty(System.Func<PriceData, double> kwota)
        {
            List<string> linie = new List<string>();
            foreach (PriceData price in prices)
                linie.Add(kwota(price) != 0 ? kwota(price).ToString("F") : "");
            return string.Join("\n", linie).TrimEnd('\n');
        }

        /// <summary>
        /// Teksty kolumn ksiegi repertorium
        /// </summary>
        private string[] Kolumny()
        {
            // Print and the widths use the same indexes, so the order here must match the page
            // split. Indexes 12 and 13 stay empty.
            return new string[Kolumn] {
                data.NumerRepertorium, data.DataCzynnosci.ToString("yyyy-MM-dd"), data.Strony, data.Tresc, Kwoty(p => p.WartoscPrzedmiotu),
                Kwoty(p => p.PodatekOdSpadkowIDarowizn), Kwoty(p => p.PodatekOdCzynnosciCywilnoPrawnych), Kwoty(p => p.OplataSkarbowa),
                Kwoty(p => p.OplataSadowa), Kwoty(p => p.OplataZaDrukKsiegiWieczystej), Kwoty(p => p.WynagrodzenieNotariusza), Kwoty(p => p.PodatekVat),
                "", "", data.DaneFaktury, Kwoty(p => p.WplatyNaRachunkiDysponentow), data.PotwierdzenieOdbioru, data.Uwagi };
        }

        /// <summary>
        /// Drukuje kolumny strony (nieparzystej 0-4, parzystej 5-17) w szerokościach kolumn nagłówka; tekst, który się nie zmieścił, zostaje na następną stronę
        /// </summary>
        public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
        {
            PrintData ret = new PrintData();
            string[] kolumny = Kolumny();
            // Created only on the first call and then kept, so later calls resume from the
            // Characters already printed.
            if (printed == null)
            {
                printed = new PrintedDataCollection();
                for (int i = 0; i < Kolumn; i++)
                    printed[i] = new PrintedData();
            }

            // The flag is ANDed over the columns of this page side only, so it stays true only if
            // each of them is complete.
            whole = true;
            float wysokosc = 0;
            int cx = x;
            for (int i = odd ? 0 : 5; i < (odd ? 5 : Kolumn); i++)
            {
                PrintedData p = printed[i];
                // Math.Min keeps Substring in range if the recorded count exceeds the text length.
                string reszta = kolumny[i].Substring((int)System.Math.Min(p.Characters, kolumny[i].Length));
                if (!p.IsWhole && reszta.Length > 0)
                {
                    int znaki, linie;
                    // LineLimit makes znaki count only characters in lines that fit whole within
                    // height, so a partly visible line moves to the next page.
                    SizeF size = g.MeasureString(reszta, GraphicObjects.Font, new SizeF(widths[i], height), Format, out znaki, out linie);
                    if (draw && znaki > 0)
                        g.DrawString(reszta.Substring(0, znaki), GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(cx, y, widths[i], size.Height), Format);
                    p.Characters += znaki;
                    p.Lines += linie;
                    if (size.Height > wysokosc)
                        wysokosc = size.Height;
                }
                // Empty text counts as whole at once, since 0 >= 0.
                p.IsWhole = p.Characters >= kolumny[i].Length;
                whole &= p.IsWhole;
                cx += widths[i];
            }

            ret.IsWhole = whole;
            // The height is the tallest column drawn on this pass.
            ret.PrintedSize = new SizeF(width, wysokosc);
            return ret;
        }

        public override SizeF GetPrintSize(Graphics g, int height)
        {
            float wysokosc = 0;
            string[] kolumny = Kolumny();
            // Measures all columns from the start of their text, ignoring the page side and the
            // printed progress, and stops early if fewer widths exist.
            for (int i = 0; i < Kolumn && i < widths.Count; i++)
            {
                float h = g.MeasureString(kolumny[i], GraphicObjects.Font, new SizeF(widths[i], height), Format).Height;
                if (h > wysokosc)
                    wysokosc = h;
            }
            // Only the height is set; the width is 0.
            return new SizeF(0, wysokosc);
        }
    }
}
