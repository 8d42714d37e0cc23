/*
 * Renders ELNEDOR.PrintLib print templates to a PreviewPrintController and checks the page images:
 * frame pixels at the margins, the number of pages, and row heights measured from frame lines.
 * Templates are trees of PrintSquare objects. A table square repeats its RowSzablon row for each
 * bound DataTable row, and an ABPagePS prints A and B sheets in turn. Text split between pages is
 * checked without printing, by calling GetPage directly, and the print settings dialog is opened
 * once.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using ELNEDOR.PrintLib;
using Xunit;
using SizeType = ELNEDOR.PrintLib.SizeType;

namespace Notaris.Tests
{
    /// <summary>Biblioteka wydruku kratownic (ELNEDOR.PrintLib): dokument ze stałymi kratownicami i tabelą na jednej stronie i na stronach A i B, ustawienia wydruku.</summary>
    public class WydrukTests
    {
        [Fact]
        public void DokumentZTabelaDrukujeSieNaKolejnychStronachZRamkamiNaMiejscu()
        {
            // A frame of 3 on every side of the header; its left and top edges must lie on the 50
            // and 60 margins.
            var ramka = new Rant { Left = 3, Right = 3, Top = 3, Bottom = 3 };
            var naglowek = new PrintSquare("Naglowek") { Text = "Bilans dnia <VarPageNumber>", Height = 40, WidthSizeType = SizeType.AutoSize, Frame = ramka };
            var wiersz = new PrintSquare("Wiersz") { SquareType = SquareType.RowData, ChildrenArrange = ChildrenArrangeType.Horizontall };
            wiersz.Childrens.Add(new PrintSquare("Numer") { Width = 100 });
            wiersz.Childrens.Add(new PrintSquare("Kwota") { WidthSizeType = SizeType.AutoSize });
            var tabela = new TableDataPS("Kwoty") { RowSzablon = wiersz, WidthSizeType = SizeType.AutoSize };
            var dane = new AutoYPS("Dane") { WidthSizeType = SizeType.AutoSize, HeightSizeType = SizeType.AutoSize };
            dane.Childrens.Add(tabela);
            var strona = new OnePagePS { PageMargins = new Rant { Left = 50, Right = 50, Top = 60, Bottom = 50 } };
            strona.Childrens.Add(naglowek);
            strona.Childrens.Add(dane);

            var kwoty = new DataTable();
            kwoty.Columns.Add("numer");
            kwoty.Columns.Add("kwota");
            // 150 rows are more than one page holds, and the test expects exactly two pages.
            for (int i = 1; i <= 150; i++)
                kwoty.Rows.Add(i + "/2026", (i * 100).ToString("F"));
            var doc = new PrintDoc { Szablon = strona };
            doc.BindTable(kwoty, "Kwoty");
            var podglad = new PreviewPrintController();
            // A preview controller keeps each printed page as an image.
            doc.Document.PrintController = podglad;
            doc.Print();

            var strony = podglad.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToList();
            Assert.Equal(2, strony.Count);
            Assert.All(strony, obraz =>
            {
                // Pixels at x 50 (left margin) and y 60 (top margin) must be dark on every page,
                // and x 44, left of the margin, must be light.
                Assert.True(obraz.GetPixel(50, 80).GetBrightness() < 0.5f, "lewa ramka nagłówka przy marginesie");
                Assert.True(obraz.GetPixel(400, 60).GetBrightness() < 0.5f, "górna ramka nagłówka przy marginesie");
                Assert.True(obraz.GetPixel(44, 80).GetBrightness() > 0.5f, "margines pusty");
            });
        }

        /// <summary>Strona z nagłówkiem z numerem strony i polem danych (AutoYPS) z tabelą o danej liczbie kolumn w ramkach.</summary>
        private static OnePagePS StronaZTabela(string tabela, int kolumny)
        {
            var naglowek = new PrintSquare("Naglowek") { Text = "Strona <VarPageNumber>", Height = 40, WidthSizeType = SizeType.AutoSize, Frame = new Rant { Top = 1, Bottom = 1 } };
            var wiersz = new PrintSquare("Wiersz") { ChildrenArrange = ChildrenArrangeType.Horizontall, WidthSizeType = SizeType.AutoSize };
            for (int k = 0; k < kolumny; k++)
                wiersz.Childrens.Add(new PrintSquare("Kolumna" + k) { WidthSizeType = SizeType.AutoSize, Frame = new Rant { Left = 1, Right = 1, Top = 1, Bottom = 1 } });
            var dane = new AutoYPS("Dane") { WidthSizeType = SizeType.AutoSize, HeightSizeType = SizeType.AutoSize };
            dane.Childrens.Add(new TableDataPS(tabela) { RowSzablon = wiersz, WidthSizeType = SizeType.AutoSize });
            var strona = new OnePagePS { PageMargins = new Rant { Left = 50, Right = 50, Top = 60, Bottom = 50 } };
            strona.Childrens.Add(naglowek);
            strona.Childrens.Add(dane);
            return strona;
        }

        /// <summary>Wysokości kolejnych wierszy tabeli na stronie: odstępy poziomych linii ramek przy prawym brzegu tabeli, pod nagłówkiem.</summary>
        private static List<int> WysokosciWierszy(Bitmap strona)
        {
            // Samples a column 5 pixels inside the right margin of 50 and records each y where a
            // dark pixel follows a light one, which marks the top of a horizontal line.
            int x = strona.Width - 55;
            var linie = Enumerable.Range(1, strona.Height - 1)
                .Where(y => strona.GetPixel(x, y).GetBrightness() < 0.5f && strona.GetPixel(x, y - 1).GetBrightness() >= 0.5f).ToList();
            // Skips the first line and returns the gaps between the following lines: lines at y
            // 60, 100, 120 and 145 give heights of 20 and 25.
            return linie.Skip(1).Zip(linie.Skip(2), (gora, dol) => dol - gora).ToList();
        }

        [Fact]
        public void DokumentDwustronnyDrukujeWierszeNaKolejnychArkuszachStronAiB()
        {
            // Sheet A has 5 columns and sheet B has 10; every even row of B ends with a two-line
            // cell.
            var ab = new ABPagePS { PageA = StronaZTabela("A", 5), PageB = StronaZTabela("B", 10) };
            var a = new DataTable();
            var b = new DataTable();
            for (int k = 0; k < 5; k++)
                a.Columns.Add();
            for (int k = 0; k < 10; k++)
                b.Columns.Add();
            for (int i = 1; i <= 60; i++)
            {
                a.Rows.Add(i + "/2026", "02-03-2026", "Jan Kowalski", "umowa sprzedaży", "1000.00");
                b.Rows.Add(Enumerable.Range(0, 10).Select(k => (object)(k == 9 && i % 2 == 0 ? "wypis\nwydany" : i + "." + k)).ToArray());
            }
            var doc = new PrintDoc { Szablon = ab };
            doc.BindTable(a, "A");
            // Table B is bound through PageB itself, and table A through the document.
            ab.PageB.BindTab(b, "B");
            var podglad = new PreviewPrintController();
            doc.Document.PrintController = podglad;
            doc.Print();

            var wiersze = podglad.GetPreviewPageInfo().Select(p => WysokosciWierszy((Bitmap)p.Image)).ToList();
            // The four sheets alternate A, B, A, B, and each A sheet must repeat the row heights
            // of the B sheet that follows it.
            Assert.Equal(4, wiersze.Count);
            Assert.Equal(wiersze[0], wiersze[1]);
            Assert.Equal(wiersze[2], wiersze[3]);
            var naStronachA = wiersze[0].Concat(wiersze[2]).ToList();
            // Across both A sheets, the rows taller than the smallest must be exactly the even
            // rows 2, 4, … 60, which match B's two-line cells.
            Assert.Equal(Enumerable.Range(1, 60).Select(i => i % 2 == 0), naStronachA.Select(h => h > naStronachA.Min()));
        }

        /// <summary>Teksty komórek (albo kratownic bez komórek) z kolejnych stron pola stronicowanego, pobieranych tak jak przy wydruku, sklejone kolumnami.</summary>
        private static List<string> TekstyZeStron(PrintSquare pole)
        {
            var teksty = new List<string>();
            // The 10×10 bitmap serves only to supply a Graphics for GetPage. Pages are taken until
            // pole has no children left, with a cap of 100 pages.
            using (var obraz = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(obraz))
                for (int strona = 0; pole.Childrens.Count > 0 && strona < 100; strona++)
                    foreach (PrintSquare kratownica in ((IPageableSquare)pole).GetPage(g).Childrens)
                    {
                        // A square without cells counts as a single cell, and the text of cell k
                        // from every page is appended to column k.
                        var komorki = kratownica.Childrens.Count > 0 ? kratownica.Childrens.Cast<PrintSquare>().ToList() : new List<PrintSquare> { kratownica };
                        for (int k = 0; k < komorki.Count; k++)
                        {
                            if (teksty.Count == k)
                                teksty.Add("");
                            teksty[k] += komorki[k].Text;
                        }
                    }
            return teksty;
        }

        [Fact]
        public void DlugiTekstDzielonyMiedzyStronyNieGubiZnakow()
        {
            // 150 numbered words are too long for a 300×60 area, so the text spreads over several
            // pages and must come back joined into exactly the original string.
            string tekst = string.Join(" ", Enumerable.Range(1, 150).Select(i => "słowo" + i));

            var dane = new AutoYPS("Dane") { Width = 300, Height = 60 };
            dane.Childrens.Add(new PrintSquare("Tekst") { Text = tekst });
            Assert.Equal(new[] { tekst }, TekstyZeStron(dane));

            var wiersz = new PrintSquare("Wiersz") { ChildrenArrange = ChildrenArrangeType.Horizontall };
            wiersz.Childrens.Add(new PrintSquare("Tresc") { Width = 150, Text = tekst });
            wiersz.Childrens.Add(new PrintSquare("Uwagi") { Width = 150, Text = tekst.ToUpper() });
            dane = new AutoYPS("Dane") { Width = 300, Height = 60 };
            // Each container gets its own clone of the two-column row, and both columns (the
            // second in upper case) must survive the split whole.
            dane.Childrens.Add((PrintSquare)wiersz.Clone());
            Assert.Equal(new[] { tekst, tekst.ToUpper() }, TekstyZeStron(dane));

            // A table square must split the same row in the same way.
            var tabela = new TableDataPS("Kwoty") { Width = 300, Height = 60 };
            tabela.Childrens.Add((PrintSquare)wiersz.Clone());
            Assert.Equal(new[] { tekst, tekst.ToUpper() }, TekstyZeStron(tabela));
        }

        [Fact]
        public void UstawieniaWydrukuOtwierajaSieZPodanymiUstawieniami()
        {
            var ustawienia = new PrintSettings { FirstPageNumber = 5 };
            using (var okno = new PrintSetupForm(ustawienia))
            {
                bool pokazane = false;
                // Closing on Shown lets ShowDialog return; the dialog must expose the same
                // PrintSettings instance it was given.
                okno.Shown += (o, e) => { pokazane = true; okno.Close(); };
                okno.ShowDialog();
                Assert.True(pokazane);
                Assert.Same(ustawienia, okno.PrintSettings);
            }
        }
    }
}
