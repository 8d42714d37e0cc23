/*
 * Checks land register numbers, PESEL and REGON with valid samples and with samples changed in one
 * check digit or in length.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.eKW;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Sprawdzanie numerów PESEL, REGON i ksiąg wieczystych.</summary>
    public class WalidacjaTests
    {
        [Fact]
        public void NumerKsiegiWieczystejZCyfraKontrolna()
        {
            Assert.True(new NumerKW("WA4M", "00123456", "4").IsValid());
            // A number given as one slash-separated string is checked like one given in three
            // parts; a wrong check digit, a seven-digit number and a Q in the court code must all
            // fail.
            Assert.False(new NumerKW("WA4M/00123456/5").IsValid());
            Assert.False(NumerKW.IsValid("WA4M/0012345/4"));
            Assert.False(NumerKW.IsValid("WAQM/00123456/4"));
        }

        [Fact]
        public void PeselIRegonZSumaKontrolna()
        {
            Assert.True(Walidacja.SprawdzPESEL("44051401359"));
            Assert.False(Walidacja.SprawdzPESEL("44051401358"));
            Assert.False(Walidacja.SprawdzPESEL("4405140135"));
            Assert.True(Walidacja.SprawdzREGON("123456785"));
            Assert.True(Walidacja.SprawdzREGON("12345678512347"));
            Assert.False(Walidacja.SprawdzREGON("123456784"));
            Assert.False(Walidacja.SprawdzREGON("12345678512346"));
        }
    }
}
