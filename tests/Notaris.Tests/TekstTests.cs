/*
 * Tests Polish text helpers: amounts, fractions and dates written in words, a person's description
 * split into character spans, and the tokenizer with its text-after-phrase lookup. Tests that
 * depend on culture set pl-PL and restore the previous culture in finally, so a failing assertion
 * does not leave the thread's culture changed.
 */
using System;
using System.Globalization;
using System.Threading;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Repertorium;
using FENLETEC.Classes.TextTools;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Kwoty i daty słownie, podział tekstu na tokeny, opis osoby na pola.</summary>
    [Collection("Baza")]
    public class TekstTests
    {
        [Fact]
        public void KwotyDatyIUlamkiSlownie()
        {
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                // Trim makes the comparison ignore spaces the helper may add at either end.
                Assert.Equal("jeden tysiąc dwieście trzydzieści cztery złote i pięćdziesiąt sześć groszy",
                    Utils.numberInWords2(1234.56, Utils.SlownieTypEnum.ZloteZGroszami).Trim());
                // A second argument of 0 is used here for decimal quantities with a unit, and 1 is
                // used for a/b fractions.
                Assert.Equal("dwanaście metrów kwadratowych i pięć dziesiątych", Utils.parse("12,5 m2", 0).Trim());
                Assert.Equal("piętnaście szesnastych", Utils.parse("15/16", 1).Trim());
                // The date comes back starting with a capital "Dnia", and it is not trimmed.
                Assert.Equal("Dnia piętnastego marca dwa tysiące dwudziestego czwartego roku", Utils.dateInWords(new DateTime(2024, 3, 15)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        [Fact]
        public void ZloteSlownieBezZeraPrzedKwota()
        {
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                Assert.Equal("jeden złoty", Utils.numberInWords2(1, Utils.SlownieTypEnum.Zlote).Trim());
                // In Zlote mode a fractional amount still gets its grosze: 21.37 gives 21 złotych
                // and 37 groszy.
                Assert.Equal("dwadzieścia jeden złotych i trzydzieści siedem groszy", Utils.numberInWords2(21.37, Utils.SlownieTypEnum.Zlote).Trim());
                // A round million gives only "jeden milion", with no zero words for the empty
                // lower places.
                Assert.Equal("jeden milion złotych", Utils.numberInWords2(1000000, Utils.SlownieTypEnum.Zlote).Trim());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        [Fact]
        public void TysiaceWUlamkachIZeroZJednostkaSlownie()
        {
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                // The digits before the denominator are split into thousands and the numerator:
                // 2003/4 gives 2 thousand and 3/4, and 101005/8 gives 101 thousand and 5/8.
                Assert.Equal("dwa tysiące trzy czwarte", Utils.parse("2003/4", 1).Trim());
                Assert.Equal("sto jeden tysięcy pięć ósmych", Utils.parse("101005/8", 1).Trim());
                // A zero whole part is still spoken as "zero", followed by the unit.
                Assert.Equal("zero metrów kwadratowych i pięć dziesiątych", Utils.parse("0,5 m2", 0).Trim());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        [Fact]
        public void OpisOsobyPodzielonyNaPola()
        {
            const string opis = "Jan Kowalski, PESEL 44051401359, NIP: 5260250274, zamieszkały w 31-147 Kraków, ul. Długa nr 5 m. 7, legitymujący się dowodem osobistym ABC 123456";
            OpisParser ustawienia = RepertoriumConfiguration2.Repertorium.AutoOpis;
            // Installs a fresh OpisParser in place of the configured one, so stored settings
            // cannot change the result. The configured parser is put back before any assertion
            // runs.
            RepertoriumConfiguration2.Repertorium.AutoOpis = new OpisParser();
            const string opisDowodu = "Anna Nowak, legitymująca się dowodem osobistym 123456789";
            klientWspPol pola, dowod;
            try
            {
                pola = OpisOsobyParser.OpisNaPola(opis);
                dowod = OpisOsobyParser.OpisNaPola(opisDowodu);
            }
            finally
            {
                RepertoriumConfiguration2.Repertorium.AutoOpis = ustawienia;
            }
            // Turns a span into its text in opis, or into null when the field was not found (ok
            // false). It applies only to opis, which is why the document number of the second
            // description is cut out directly.
            Func<wspX1X2, string> tekst = w => w.ok ? opis.Substring(w.start, w.Lenght()) : null;

            Assert.Equal("44051401359", tekst(pola.pesel));
            Assert.Equal("5260250274", tekst(pola.nip));
            Assert.Equal("31-147", tekst(pola.kod));
            Assert.Equal("Kraków", tekst(pola.miejscowosc));
            Assert.Equal("Długa", tekst(pola.ulica));
            Assert.Equal("5", tekst(pola.nrDomu));
            Assert.Equal("7", tekst(pola.nrLokalu));
            Assert.Equal("ABC 123456", tekst(pola.nrDokumentu));
            // A document number with no series letters is found too.
            Assert.Equal("123456789", opisDowodu.Substring(dowod.nrDokumentu.start, dowod.nrDokumentu.Lenght()));
            Assert.True(dowod.nrDokumentu.ok);
            // The description has no REGON, so that span is not ok.
            Assert.Null(tekst(pola.regon));
        }

        [Fact]
        public void TekstDzielonyNaTokenyITekstPoFrazie()
        {
            var t = new TATokens("Jan Kowalski, PESEL 44051401359, ul. Długa 5/7, 12,5% udziału");

            // The indices count spaces and punctuation as tokens: Jan 0, space 1, Kowalski 2,
            // comma 3, space 4, PESEL 5, space 6, the number 7.
            Assert.Equal(TERodzajEnum.SlowPierwszaDuza, t[0].Rodzaj);
            Assert.Equal(TERodzajEnum.SlowoDuze, t[5].Rodzaj);
            Assert.Equal("44051401359", t[7].Text);
            Assert.Equal(TERodzajEnum.LiczbaNaturalna, t[7].Rodzaj);
            // "12,5%" stays one token, and the comma inside the number does not split it.
            Assert.Equal(TERodzajEnum.LiczbaProcent, t.Find(x => x.Text == "12,5%").Rodzaj);
            // The text after "ul." ends before the comma, and 5/7 is kept whole.
            Assert.Equal("Długa 5/7", t.TextAfterFraze(new[] { "ul." }));
            Assert.Equal("Długa 5", new TATokens("Jan Kowalski, ul. Długa 5").TextAfterFraze(new[] { "ul." }));
            // The result ends after "w", leaving out "Krakowie przy rynku", so the stop does not
            // depend on a comma alone.
            Assert.Equal("Długa 5 m. 7 w", new TATokens("ul. Długa 5 m. 7 w Krakowie przy rynku").TextAfterFraze(new[] { "ul." }));
        }

        [Fact]
        public void TekstPoFrazieNaKoncuOpisuJestPusty()
        {
            var t = new TATokens("Jan Kowalski, PESEL 44051401359, ul.");

            // When the phrase is the last token, the result is an empty string, not null.
            Assert.Equal("", t.TextAfterFraze(new[] { "ul." }));
        }
    }
}
