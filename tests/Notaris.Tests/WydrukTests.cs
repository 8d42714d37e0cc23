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
    /// <summary>Biblioteka wydruku kratownic (ELNEDOR.PrintLib): dokument ze stałymi kratownicami i tabelą, ustawienia wydruku.</summary>
    public class WydrukTests
    {
        [Fact]
        public void DokumentZTabelaDrukujeSieNaKolejnychStronachZRamkamiNaMiejscu()
        {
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
            for (int i = 1; i <= 150; i++)
                kwoty.Rows.Add(i + "/2026", (i * 100).ToString("F"));
            var doc = new PrintDoc { Szablon = strona };
            doc.BindTable(kwoty, "Kwoty");
            var podglad = new PreviewPrintController();
            doc.Document.PrintController = podglad;
            doc.Print();

            var strony = podglad.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToList();
            Assert.Equal(2, strony.Count);
            Assert.All(strony, obraz =>
            {
                Assert.True(obraz.GetPixel(50, 80).GetBrightness() < 0.5f, "lewa ramka nagłówka przy marginesie");
                Assert.True(obraz.GetPixel(400, 60).GetBrightness() < 0.5f, "górna ramka nagłówka przy marginesie");
                Assert.True(obraz.GetPixel(44, 80).GetBrightness() > 0.5f, "margines pusty");
            });
        }

        [Fact]
        public void UstawieniaWydrukuOtwierajaSieZPodanymiUstawieniami()
        {
            var ustawienia = new PrintSettings { FirstPageNumber = 5 };
            using (var okno = new PrintSetupForm(ustawienia))
            {
                bool pokazane = false;
                okno.Shown += (o, e) => { pokazane = true; okno.Close(); };
                okno.ShowDialog();
                Assert.True(pokazane);
                Assert.Same(ustawienia, okno.PrintSettings);
            }
        }
    }
}
