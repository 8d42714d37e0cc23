/*
 * Drives the repertorium WinForms controls against a database filled by
 * KsiegaRepertoriumTests.TrzyCzynnosci, then checks both what the screens show and what BD queries
 * read back. The controls are looked up with Kontrolka, and key presses go through Klawisz.
 * GrupaDniaZBilansem builds one fee-family group whose PriceChanged event feeds a BalancePanel, so
 * edits in the group must show up in the day balance too. Printing is checked by drawing into a
 * bitmap and counting text bands with WierszeTekstu. Every test shares the "Baza" collection, so
 * xUnit runs them one after another on the same database.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Enumerators;
using FENLETEC.Controls;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Controls.Shared;
using FENLETEC.DB;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Ekrany księgi repertorium (WinForms) na czynnościach zapisanych w bazie: wybór okresu, grupy opłat, panele opłat, lista czynności, zestawy ustawień.</summary>
    [Collection("Baza")]
    public class EkranyRepertoriumTests
    {
        /// <summary>
        /// Shared with the seeding tests, so the fixtures and the screens look at the same day.
        /// </summary>
        private static readonly DateTime Dzien = KsiegaRepertoriumTests.Dzien;

        private static T Kontrolka<T>(Control rodzic, string nazwa = null) where T : Control
        {
            // Searches only three levels below rodzic (children, grandchildren,
            // great-grandchildren), level by level in order, so a deeper control is never found.
            // With nazwa null the first control of type T in that order wins, and First throws if
            // nothing matches.
            return rodzic.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(d => new[] { d }.Concat(d.Controls.Cast<Control>()))))
                .OfType<T>().First(c => nazwa == null || c.Name == nazwa);
        }

        [Fact]
        public void WyborOkresuDajeGrupyCzynnosciINumeryZBazy()
        {
            // The seed leaves two operations on Dzien and a third elsewhere, so selecting by day
            // yields one group holding the first two numbers.
            KsiegaRepertoriumTests.TrzyCzynnosci();
            var okres = new PeriodSelection { Day = Dzien };

            Assert.Equal(new[] { "1/2026", "2/2026" }, okres.Groups.Single().Operations.Select(o => o.Data.NumerRepertorium));
            Assert.Equal(2, okres.Operations.Count);

            // Checking this radio makes the selection follow the number range set on the next
            // lines instead of the day.
            Kontrolka<RadioButton>(okres, "NumberRadioButton").Checked = true;
            okres.FromNumber = "1/2026";
            okres.ToNumber = "3/2026";
            // The range covers all three operations: the two from the day stay together (count 2)
            // and the third forms its own group (count 1).
            Assert.Equal(new[] { 2, 1 }, okres.Groups.Select(g => g.Count));
            Assert.Equal(3, okres.Operations.Count);

            // An end number from an earlier year makes the range reversed, and reading Groups must
            // throw exactly System.Exception, since Assert.Throws does not accept derived types.
            okres.ToNumber = "3/2025";
            Assert.Throws<Exception>(() => okres.Groups);
        }

        [Fact]
        public void GrupaOplatUkladaWierszeIZapisujeZmienionaOplate()
        {
            KsiegaRepertoriumTests.TrzyCzynnosci();
            // The fee family id comes from the data-side RepertoriumGroups in FENLETEC.Classes,
            // which shares its name with the control collection created on the next line, so both
            // are fully qualified.
            long rodzina = FENLETEC.Classes.RepertoriumGroups.Create(Dzien).Single().RodzinaOplat;
            var grupy = new FENLETEC.Controls.Repertorium.RepertoriumGroups();
            // The group control is registered through the indexer before PriceChanged is
            // subscribed, so building its rows adds nothing to zmiany.
            grupy[rodzina] = new RepertoriumGroup(rodzina);
            var zmiany = new System.Collections.Generic.List<PriceChangedEventArgs>();
            grupy.PriceChanged += (o, e) => zmiany.Add(e);

            RepertoriumGroup grupa = grupy[rodzina];
            // One DataPart per operation, and its number box holds only the running number without
            // the year.
            Assert.Equal(new[] { "1", "2" }, grupa.Controls.OfType<DataPart>().Select(d => d.NumerRepertoriumControl.Text));
            PriceSum suma = grupa.Controls.OfType<PriceSum>().Single();
            // Gross amount and total are checked together, because a price edit must move both by
            // the same amount.
            Assert.Equal(new[] { 1353.0, 5353.0 }, new[] { suma.KwotaBrutto.Value, suma.Razem.Value });

            PriceRow wiersz = grupa.Controls.OfType<PricePart>().First().Controls.OfType<PriceRow>().Single();
            // Raising the notary fee to 2000 reports a Difference of 1000, so the previous fee was
            // 1000, and the row's VAT is recomputed to 440.
            wiersz.WynagrodzenieNotariuszaControl.Text = "2000";
            Assert.Equal(1000, zmiany.Single(z => z.Type == ColumnName.WynagrodzenieNotariusza).Difference, 2);
            Assert.Equal(440, wiersz.PodatekVATControl.Value, 2);
            // Both sums rise by 1210 (1353 to 2563 and 5353 to 6563), the fee difference plus the
            // VAT change.
            Assert.Equal(new[] { 2563.0, 6563.0 }, new[] { suma.KwotaBrutto.Value, suma.Razem.Value });

            // Save writes the edited row, and the values are read back by that row's IdOplaty.
            grupy.Save();
            Assert.Equal(2000, BD.SExQueryD("SELECT wynagrodzenie_notariusza FROM oplata WHERE id_oplaty=" + wiersz.IdOplaty));
            Assert.Equal(440, BD.SExQueryD("SELECT podatek_vat FROM oplata WHERE id_oplaty=" + wiersz.IdOplaty));
        }

        /// <summary>Ekran księgi dnia, jak go składa jego ekran: grupa rodziny opłat i bilans dnia śledzący zmiany kwot.</summary>
        private static RepertoriumGroup GrupaDniaZBilansem(out BalancePanel bilans)
        {
            KsiegaRepertoriumTests.TrzyCzynnosci();
            long rodzina = FENLETEC.Classes.RepertoriumGroups.Create(Dzien).Single().RodzinaOplat;
            var grupy = new FENLETEC.Controls.Repertorium.RepertoriumGroups();
            grupy[rodzina] = new RepertoriumGroup(rodzina);
            // PlaceGroups lays the group out. The Top/Bottom and Height checks in the tests depend
            // on this layout.
            grupy.PlaceGroups();
            var panel = new BalancePanel { Day = Dzien };
            // The balance is computed once in full before the subscription, and after that it only
            // receives the change carried by each event.
            panel.UpdateBalance();
            grupy.PriceChanged += (o, e) => panel.UpdateBalance(e);
            bilans = panel;
            return grupy[rodzina];
        }

        private static void Klawisz(Control pole, Keys klawisz)
        {
            // OnKeyDown is protected on Control, so it is called through reflection. This runs the
            // control's key handling directly, with no focus and no message loop.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(pole, new object[] { new KeyEventArgs(klawisz) });
        }

        [Fact]
        public void InsertDodajeWierszOplatyWBazieINaEkranie()
        {
            RepertoriumGroup grupa = GrupaDniaZBilansem(out _);
            PricePart oplaty = grupa.Controls.OfType<PricePart>().First();
            DataPart drugi = grupa.Controls.OfType<DataPart>().Last();
            int wysokosc = grupa.Height;

            // Insert in a fee field adds a new fee row to the same operation, both in the oplata
            // table and in the PricePart.
            Klawisz(oplaty.Controls.OfType<PriceRow>().Single().OplataSadowaControl, Keys.Insert);

            Assert.Equal(2, oplaty.Controls.OfType<PriceRow>().Count());
            Assert.Equal(2, BD.SExQueryI("SELECT COUNT(*) FROM oplata WHERE id_czynnosci=" + oplaty.Czynnosc));
            // Two operations with one fee row each gave 2 lines, and the inserted row makes 3.
            Assert.Equal(3, grupa.Lines);
            Assert.True(grupa.Height > wysokosc);
            // After the relayout the second operation's DataPart starts exactly where the grown
            // fee panel ends.
            Assert.Equal(oplaty.Bottom, drugi.Top);
        }

        [Fact]
        public void CtrlDeleteZdejmujeKwotyWierszaZSumIBilansu()
        {
            RepertoriumGroup grupa = GrupaDniaZBilansem(out BalancePanel bilans);
            PriceSum suma = grupa.Controls.OfType<PriceSum>().Single();
            PricePart oplaty = grupa.Controls.OfType<PricePart>().First();
            Klawisz(oplaty.Controls.OfType<PriceRow>().Single().OplataSadowaControl, Keys.Insert);
            PriceRow nowy = oplaty.Controls.OfType<PriceRow>().Last();
            // A court fee of 17 in the new row raises the total from 5353 to 5370, and the
            // BalancePanel follows through PriceChanged.
            nowy.OplataSadowaControl.Text = "17";
            Assert.Equal(5370, suma.Razem.Value);
            Assert.Equal(5370, bilans.Actual.Razem.Value);

            // Ctrl+Delete removes the row from the database and the screen, and subtracts its 17
            // from both the group sum and the balance.
            Klawisz(nowy.OplataSadowaControl, Keys.Control | Keys.Delete);

            Assert.Single(oplaty.Controls.OfType<PriceRow>());
            Assert.Equal(0, BD.SExQueryI("SELECT COUNT(*) FROM oplata WHERE id_oplaty=" + nowy.IdOplaty));
            Assert.Equal(new[] { 5353.0, 5353.0 }, new[] { suma.Razem.Value, bilans.Actual.Razem.Value });
            // Line count drops back to 2 once the added row is gone.
            Assert.Equal(2, grupa.Lines);
        }

        [Fact]
        public void WartoscPrzedmiotuNieWchodziDoSum()
        {
            RepertoriumGroup grupa = GrupaDniaZBilansem(out BalancePanel bilans);
            PriceSum suma = grupa.Controls.OfType<PriceSum>().Single();

            // The subject value is entered on its own, and neither sum may change from 5353.
            grupa.Controls.OfType<PricePart>().First().Controls.OfType<PriceRow>().Single().WartoscPrzedmiotuControl.Text = "260000";

            Assert.Equal(new[] { 5353.0, 5353.0 }, new[] { suma.Razem.Value, bilans.Actual.Razem.Value });
        }

        /// <summary>Wiersze tekstu wydrukowane w kolumnie: pasy wierszy obrazu z ciemnymi punktami wewnątrz kolumny, rozdzielone pustymi wierszami albo poziomymi liniami ramek.</summary>
        private static int WierszeTekstu(Bitmap obraz, int x, int szerokosc)
        {
            int wiersze = 0;
            bool tekst = false;
            for (int y = 0; y < obraz.Height; y++)
            {
                // Two pixels are skipped at each edge so the column's vertical border lines are
                // not counted, and a pixel counts as dark below brightness 0.5.
                int ciemne = Enumerable.Range(x + 2, szerokosc - 4).Count(i => obraz.GetPixel(i, y).GetBrightness() < 0.5f);
                // A row where every inner pixel is dark is a horizontal frame line and is treated
                // like a blank row, so it also ends a band.
                bool jest = ciemne > 0 && ciemne < szerokosc - 4;
                // Only the first row of each band is counted: rows text, text, blank, text give 2.
                if (jest && !tekst)
                    wiersze++;
                tekst = jest;
            }
            return wiersze;
        }

        [Fact]
        public void WierszeGrupyDrukujaSieZeWszystkimiWierszamiStronITresci()
        {
            KsiegaRepertoriumTests.TrzyCzynnosci();
            // The first operation gets three newline-separated party names, so its parties cell
            // must print on three lines.
            BD.SExNonQuery("UPDATE czynnosc SET strony='Jan Kowalski\nJan Nowak\nAnna Lis', tresc='umowa sprzedaży' WHERE numer_repertorium='1/2026'");
            BD.SExNonQuery("UPDATE czynnosc SET strony='Jan Kowalski', tresc='wypis aktu 1/2026' WHERE numer_repertorium='2/2026'");
            var grupa = new RepertoriumGroup(FENLETEC.Classes.RepertoriumGroups.Create(Dzien).Single().RodzinaOplat);
            RepertoriumColumn kolumny = RepertoriumColumns.Columns;

            using (var obraz = new Bitmap(1000, 100))
            using (var g = Graphics.FromImage(obraz))
            {
                g.Clear(Color.White);
                // Four printed lines: three party lines of the first operation plus one of the
                // second.
                Assert.Equal(4, grupa.Print(g, 0, 0, 1, 50, true, true).PrintedLines);
                // The x of column 3 is the sum of the print widths of columns 1 and 2, and the
                // content column begins after column 3.
                int strony = kolumny[1].PrintWidth + kolumny[2].PrintWidth, tresc = strony + kolumny[3].PrintWidth;
                // Three party names plus one for the second operation.
                Assert.Equal(3 + 1, WierszeTekstu(obraz, strony, kolumny[3].PrintWidth));
                // One content line for each operation.
                Assert.Equal(1 + 1, WierszeTekstu(obraz, tresc, kolumny[4].PrintWidth));
            }
        }

        [Fact]
        public void PaneleOplatLiczaOplateWybranegoRodzaju()
        {
            // The panel has to sit on a form, because choosing a fee kind adds the matching fee
            // panel to the same parent (okno.Controls).
            var okno = new Form();
            var brak = new CalcBrakPanel();
            okno.Controls.Add(brak);
            var typ = Kontrolka<ComboBox>(brak);

            // Index 1 brings up the notarial fee panel.
            typ.SelectedIndex = 1;
            var notarialna = okno.Controls.OfType<CalcOplataNotPanel>().Single();
            int zmiany = 0;
            // The handler counts events and recalculates, and the assert below shows that setting
            // the text fires it exactly once.
            notarialna.OnAnyValueChanged += (o, e) => { zmiany++; notarialna.Przelicz(); };
            Kontrolka<PriceTextBox>(notarialna).Text = "100000";
            Assert.Equal(1, zmiany);
            Assert.Equal(CalcOplaty.FCalcTaksa(100000, 1), notarialna.KwotaNotarialna);
            // For a value of 100000 the panel shows the same amount as CalcOplaty.FCalcTaksa,
            // which is 1170.
            Assert.Equal(1170, notarialna.KwotaNotarialna);

            typ.SelectedIndex = 2;
            var wypisy = okno.Controls.OfType<CalcWypisyPanel>().Single();
            // Five copies give 30.
            Kontrolka<NumericTextBox>(wypisy).Text = "5";
            Assert.Equal(30, wypisy.KwotaWypisy);

            // Index 6 opens the SD panel with "SD" already selected in its combo box.
            typ.SelectedIndex = 6;
            Assert.Equal("SD", Kontrolka<ComboBox>(okno.Controls.OfType<CalcOplataSDPanel>().Single()).SelectedItem);
        }

        [Fact]
        public void OplataSDOdejmujeKwoteZwolnionaTylkoGdyZaznaczona()
        {
            var sd = new CalcOplataSDPanel { WartoscPrzedmiotu = 100000 };
            // An exempt amount is entered, but with the checkbox clear the tax equals FCalcSD with
            // an exemption of 0.
            Kontrolka<PriceTextBox>(sd, "kwotaZwolnionaPTBox").Text = "36120";
            Assert.Equal(CalcOplaty.FCalcSD(100000, 1, 0), sd.KwotaSD);

            // Checking the box passes the exempt amount into FCalcSD and lowers the tax.
            Kontrolka<CheckBox>(sd, "kwotaZwChBox").Checked = true;
            Assert.Equal(CalcOplaty.FCalcSD(100000, 1, 36120), sd.KwotaSD);
            Assert.True(sd.KwotaSD < CalcOplaty.FCalcSD(100000, 1, 0));
        }

        [Fact]
        public void LiteraWKwocieNieZostajePrzyjeta()
        {
            var pcc = new CalcOplataPCCPanel();
            var wartosc = pcc.Controls.OfType<PriceTextBox>().Single(p => p.Name == "wartPrzedmiotuPTBox");
            wartosc.Text = "1000";
            // A subject value of 1000 gives a PCC of 10.
            Assert.Equal(10, pcc.KwotaPCC);

            // Text with a letter is rejected: the box goes back to "1000", and the value and tax
            // keep their previous results.
            wartosc.Text = "1000x";
            Assert.Equal("1000", wartosc.Text);
            Assert.Equal(1000, pcc.WartoscPrzedmiotu);
            Assert.Equal(10, pcc.KwotaPCC);
        }

        [Fact]
        public void ListaCzynnosciZglaszaWybranaCzynnosc()
        {
            KsiegaRepertoriumTests.TrzyCzynnosci();
            BD.SExNonQuery("UPDATE czynnosc SET tresc='wypis aktu 1/2026' WHERE numer_repertorium='2/2026'");
            // Operations for the day feed both the ListView and the text view.
            var lista = new ListAndViewPanel { Operations = RepertoriumOperations.Create(Dzien) };
            // The form is shown so the controls get window handles before items are selected.
            new Form { Controls = { lista } }.Show();
            Assert.Equal(new[] { "1/2026", "2/2026" }, lista.List.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Sub-item 1 of a row holds the operation's content text.
            Assert.Equal("umowa sprzedaży", lista.List.Items[0].SubItems[1].Text);

            System.Collections.Generic.List<RepertoriumOperationData> wybrane = null;
            lista.OperationSelected += (o, e) => wybrane = e.Operations;
            // Selecting the second item raises OperationSelected with just that operation and puts
            // its content in View.
            lista.List.Items[1].Selected = true;
            Assert.Equal("2/2026", wybrane.Single().Data.NumerRepertorium);
            Assert.Equal("wypis aktu 1/2026", lista.View.Text);
        }

        [Fact]
        public void ZestawUstawienZapisanyWBazieWracaNaDysk()
        {
            // The settings table starts empty, so the first saved set gets id 1.
            BazaDanychTests.CzystaBaza();
            // Path of the configuration file written below, which finally deletes.
            string plik = Path.Combine(RepertoriumConfiguration2.SavePath, "rep.ini");
            RepertoriumConfiguration2.Repertorium.StronaRepertoriumA = 7;
            // The value 7 is written to disk before the set is created, so the set stores 7.
            RepertoriumConfiguration2.WriteConfiguration(true);
            try
            {
                var loader = new UstawieniaLoader();
                new Form { Controls = { loader } }.Show();
                Kontrolka<TextBox>(loader, "nazwaUstTB").Text = "kancelaria";
                Kontrolka<TextBox>(loader, "tworcaUstTB").Text = "Anna";
                var przyciski = Kontrolka<ToolStrip>(loader).Items;
                // Saving a new set copies the current configuration into ustawienia_ini, and the
                // list shows id, name and author in its first three columns.
                przyciski["noweUstTSButton"].PerformClick();
                var lista = Kontrolka<ListView>(loader);
                Assert.Equal(new[] { "1", "kancelaria", "Anna" }, lista.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Take(3).Select(s => s.Text));

                // The file on disk is changed to 9 so that opening the set can be seen to restore
                // 7.
                RepertoriumConfiguration2.Repertorium.StronaRepertoriumA = 9;
                RepertoriumConfiguration2.WriteConfiguration(true);
                lista.Items[0].Selected = true;
                // Opening asks for confirmation, which ZOdpowiedziaTak answers with yes, and
                // loading the set brings back 7.
                BazaDanychTests.ZOdpowiedziaTak(() => przyciski["otworzUstTSButton"].PerformClick());
                Assert.Equal(7, RepertoriumConfiguration2.Repertorium.StronaRepertoriumA);

                lista.Items[0].Selected = true;
                // Delete removes the selected set from both the list and the table.
                przyciski["usunUstTSButton"].PerformClick();
                Assert.Empty(lista.Items);
                Assert.Equal(0, BD.SExQueryI("SELECT COUNT(*) FROM ustawienia_ini"));
            }
            finally
            {
                File.Delete(plik);
            }
        }
    }
}
