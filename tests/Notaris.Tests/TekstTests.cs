using System;
using System.Globalization;
using System.Threading;
using FENLETEC.Classes;
using FENLETEC.Classes.TextTools;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Kwoty i daty słownie, podział tekstu na tokeny.</summary>
    public class TekstTests
    {
        [Fact]
        public void KwotyDatyIUlamkiSlownie()
        {
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                Assert.Equal("jeden tysiąc dwieście trzydzieści cztery złote i pięćdziesiąt sześć groszy",
                    Utils.numberInWords2(1234.56, Utils.SlownieTypEnum.ZloteZGroszami).Trim());
                Assert.Equal("dwanaście metrów kwadratowych i pięć dziesiątych", Utils.parse("12,5 m2", 0).Trim());
                Assert.Equal("piętnaście szesnastych", Utils.parse("15/16", 1).Trim());
                Assert.Equal("Dnia piętnastego marca dwa tysiące dwudziestego czwartego roku", Utils.dateInWords(new DateTime(2024, 3, 15)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        [Fact]
        public void TekstDzielonyNaTokenyITekstPoFrazie()
        {
            var t = new TATokens("Jan Kowalski, PESEL 44051401359, ul. Długa 5/7, 12,5% udziału");

            Assert.Equal(TERodzajEnum.SlowPierwszaDuza, t[0].Rodzaj);
            Assert.Equal(TERodzajEnum.SlowoDuze, t[5].Rodzaj);
            Assert.Equal("44051401359", t[7].Text);
            Assert.Equal(TERodzajEnum.LiczbaNaturalna, t[7].Rodzaj);
            Assert.Equal(TERodzajEnum.LiczbaProcent, t.Find(x => x.Text == "12,5%").Rodzaj);
            Assert.Equal("Długa 5/7", t.TextAfterFraze(new[] { "ul." }));
        }
    }
}
