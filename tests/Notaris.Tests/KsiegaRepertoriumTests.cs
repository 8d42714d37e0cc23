/*
 * Exercises the repertory book on three saved activities: grouping by fee family, day balances,
 * repertory numbers and dates, and page breaks when a group is drawn. Each test rebuilds the data
 * with TrzyCzynnosci, which saves two activities on 2 March that share a fee family and one
 * activity on 3 March. The assertions expect them numbered 1/2026 to 3/2026 in that order.
 */
using System;
using System.Drawing;
using System.Linq;
using FENLETEC.Classes;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Księga repertorium: grupy czynności, bilans, numery i daty, strona księgi.</summary>
    [Collection("Baza")]
    public class KsiegaRepertoriumTests
    {
        internal static readonly DateTime Dzien = new DateTime(2026, 3, 2);

        /// <summary>Czynność z wypisem (ta sama rodzina opłat) dnia pierwszego i czynność dnia następnego.</summary>
        internal static void TrzyCzynnosci()
        {
            BazaDanychTests.CzystaBaza();
            var akt = RejestrTests.ZapiszCzynnosc(Dzien, 0, "umowa sprzedaży", 1000, "Kowalski", "Nowak");
            // Passing the first act's fee family puts the copy in the same group.
            RejestrTests.ZapiszCzynnosc(Dzien, akt.Dane.RodzinaOplat, "wypis", 100, "Kowalski");
            RejestrTests.ZapiszCzynnosc(Dzien.AddDays(1), 0, "darowizna", 500, "Wiśniewski");
        }

        [Fact]
        public void CzynnosciDniaOkresuINumerowTworzaGrupyRodzinOplat()
        {
            TrzyCzynnosci();

            var dnia = RepertoriumGroups.Create(Dzien);
            var grupa = Assert.Single(dnia);
            Assert.Equal(new[] { "1/2026", "2/2026" }, grupa.Operations.Select(o => o.Data.NumerRepertorium));
            // 1000 + 100 net at 23% gives 1100 x 1.23 = 1353.00.
            Assert.Equal("1353.00", grupa.GetKwota());
            Assert.Equal("5353.00", grupa.GetRazem());
            // Each of the two days gives one group, and the number range groups the first two
            // numbers together.
            Assert.Equal(2, RepertoriumGroups.Create(Dzien, Dzien.AddDays(1)).Count);
            Assert.Equal(new[] { 2, 1 }, RepertoriumGroups.Create("1/2026", "3/2026").Select(g => g.Count));
            Assert.Equal("3/2026", RepertoriumGroups.Create("3/2026").Single()[0].Data.NumerRepertorium);

            // Three entries for the parties of the day's activities: Kowalski and Nowak on the
            // act, and Kowalski again on the copy.
            Assert.Equal(new[] { "Jan Kowalski", "Jan Kowalski", "Jan Nowak" }, OperationClientBindingCollection.Create(Dzien).Cast<OperationClientBinding>().Select(k => k.Klient));
        }

        [Fact]
        public void BilansDniaINumeryOkresuZZapisanychCzynnosci()
        {
            TrzyCzynnosci();

            var bilans = Balance.Create(Dzien);
            Assert.Equal(new[] { 1353.0, 5353.0 }, new[] { bilans.KwotaBrutto, bilans.Razem });
            // The month balance spans 1/2026 to 2/2026, while the year balance reaches 3/2026.
            Assert.Equal(new[] { "1/2026", "2/2026" }, RepertoriumNumbers.MinMaxNumbers(Dzien, BalanceSheetType.MonthBalance).Select(n => n.WholeNumber));
            Assert.Equal(new[] { "1/2026", "3/2026" }, RepertoriumNumbers.MinMaxNumbers(Dzien, BalanceSheetType.YearBalance).Select(n => n.WholeNumber));
            Assert.Equal(3, RepertoriumNumbers.AllNumbers().Count);
            Assert.Equal(new[] { Dzien, Dzien.AddDays(1) }, new[] { RepertoriumDates.MinDate(), RepertoriumDates.MaxDate() });
        }

        [Fact]
        public void WierszeGrupyNaStronieKsiegiPrzechodzaNaNastepnaStrone()
        {
            TrzyCzynnosci();
            var grupa = RepertoriumGroups.Create(Dzien).Single();
            var szerokosci = new ContentsData();
            for (int i = 0; i < 18; i++)
                szerokosci.Add(60);
            grupa.Widths = szerokosci;

            int strony = 0;
            PrintData strona;
            using (var obraz = new Bitmap(300, 100))
            using (var g = Graphics.FromImage(obraz))
            {
                // Prints page after page until the group reports itself whole. The ten-page limit
                // stops the loop if it never does.
                do
                {
                    g.Clear(Color.White);
                    strona = grupa.Print(g, 0, 0, 300, 15, true, true);
                    strony++;
                    // Each page must draw something dark in the first 60 pixels of row 5, so no
                    // page comes out blank.
                    Assert.Contains(Enumerable.Range(0, 60), x => obraz.GetPixel(x, 5).GetBrightness() < 0.5f);
                }
                while (!strona.IsWhole && strony < 10);
            }
            // The group needs exactly two pages, and every activity ends up marked whole.
            Assert.Equal(2, strony);
            Assert.All(grupa.Operations, o => Assert.True(o.IsWhole));
        }
    }
}
