/*
 * Checks the CalcOplaty fee calculators against fixed expected amounts: the notary fee by value
 * thresholds and a divisor, the court fee and PCC, and inheritance and gift tax by group and
 * tax-free amount.
 */
using FENLETEC.Classes;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Opłaty liczone przez kalkulatory opłat (CalcOplaty).</summary>
    public class OplatyTests
    {
        [Fact]
        public void TaksaNotarialnaLiczonaWedlugProgowIDzielona()
        {
            Assert.Equal(100, CalcOplaty.FCalcTaksa(2500, 1), 2);
            Assert.Equal(160, CalcOplaty.FCalcTaksa(5000, 1), 2);
            Assert.Equal(1570, CalcOplaty.FCalcTaksa(200000, 1), 2);
            // The same value as the line above, with a second argument of 2, must give exactly
            // half of 1570.
            Assert.Equal(785, CalcOplaty.FCalcTaksa(200000, 2), 2);
            Assert.Equal(10000, CalcOplaty.FCalcTaksa(5000000, 1), 2);
        }

        [Fact]
        public void OplataSadowaMaMinimumMaksimumIZaokraglaWGore()
        {
            Assert.Equal(30, CalcOplaty.FCalcOplataSadowa(100, 1), 2);
            Assert.Equal(3600, CalcOplaty.FCalcOplataSadowa(50000, 1), 2);
            Assert.Equal(100000, CalcOplaty.FCalcOplataSadowa(5000000, 1), 2);
            Assert.Equal(12.4, CalcOplaty.FCalcPCC(617, 2), 2);
            Assert.Equal(12.3, CalcOplaty.FCalcPCC(612.5, 2), 2);
        }

        [Fact]
        public void PodatekOdSpadkowIDarowiznWedlugGrupyIKwotyWolnej()
        {
            Assert.Equal(312.55, CalcOplaty.FCalcSD(20000, 1, 9637), 2);
            Assert.Equal(719.46, CalcOplaty.FCalcSD(10278, 2, 0), 2);
            // The group 3 expectation is written as a base of 2877.9 plus 20% of a further 1000.
            Assert.Equal(2877.9 + 0.2 * 1000, CalcOplaty.FCalcSD(21556, 3, 0), 2);
        }
    }
}
