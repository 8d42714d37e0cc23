/*
 * Checks parsing, formatting, ordering and text search of repertory numbers of the form
 * number/year, optionally followed by a bracketed correction and initials.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using Xunit;
using static FENLETEC.Classes.BasicData.NumerRepertorium;

namespace Notaris.Tests
{
    /// <summary>Numery repertorium: odczyt, zapis i porządek.</summary>
    public class NumerRepertoriumTests
    {
        [Fact]
        public void NumerZPoprawkaIInicjalamiOdczytanyIZapisany()
        {
            var nr = NumerRepertorium.Create("123/2024[2] AB");

            Assert.Equal(123, nr.Numer);
            Assert.Equal(2024, nr.Rok);
            Assert.Equal(2, nr.Poprawka);
            Assert.Equal("AB", nr.Inicjaly);
            Assert.Equal("123/2024[2] AB", nr.CalyNumer);
            Assert.Equal("123/2024[2] AB", new RepertoriumNumber("123/2024[2] AB").WholeNumber);
            // The NumberAndYear type drops the initials, and NumerDokumentu adds the EPA/ prefix.
            Assert.Equal("123/2024", new NumerRepertorium(TypNumeruRepertorium.NumberAndYear, "123/2024 AB").ToString());
            Assert.Equal("EPA/123/2024", new NumerRepertorium(TypNumeruRepertorium.NumerDokumentu, "123/2024").ToString());
        }

        [Fact]
        public void NumeryPorownywaneRokiemINumeremIWyszukiwaneWTekscie()
        {
            // The year decides first and numbers compare as integers, so 9/2024 precedes 10/2024
            // and 500/2023 precedes 1/2024.
            Assert.True(NumerRepertorium.Compare("9/2024", "10/2024") < 0);
            Assert.True(NumerRepertorium.Compare("500/2023", "1/2024") < 0);
            // Text without a number gives 0.
            Assert.Equal(0, NumerRepertorium.AsInt("bez numeru"));
            // Find pulls the number/year pair out of the surrounding text.
            Assert.Equal("55/2023", NumerRepertorium.Find("Akt notarialny Rep. A 55/2023 z dnia"));
        }
    }
}
