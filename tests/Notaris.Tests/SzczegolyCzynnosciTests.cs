/*
 * Drives the OperationDetails screen as a user would, in real Windows Forms windows. It opens an
 * activity saved in the database and clicks toolbar items found by name. ZOknem answers the
 * dialogs those clicks open: a timer finds each dialog among Application.OpenForms while the click
 * is still running. Changes are saved, then the screen is disposed and opened again, so each check
 * reads back what the database holds. Activities come from GiifTests and
 * RejestrTests.ZapiszCzynnosc, and the eKW test also runs openssl and writes settings to the eKW
 * directory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EkwImportService;
using FENLETEC.Classes.BasicData;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Controls.Shared;
using FENLETEC.Classes.Configuration.eKW;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using NordeZa.WnioskiStorage;
using NotarisEKW;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Ekran czynności notarialnej (OperationDetails): strony czynności, załączniki w bazie, wniosek eKW zapisany przy czynności i wysłany.</summary>
    [Collection("Baza")]
    public class SzczegolyCzynnosciTests
    {
        /// <summary>Ekran czynności w oknie z czynnością odczytaną z bazy, tak jak otwiera go program.</summary>
        private static OperationDetails Ekran(long idCzynnosci)
        {
            // The screen is placed in a shown form first, and only then are the activity and its
            // attachments loaded, in that order.
            var ekran = new OperationDetails { Dock = DockStyle.Fill };
            new Form { Controls = { ekran } }.Show();
            ekran.Czynnosc = CzynnoscRepertorium.Create(idCzynnosci);
            ekran.WczytajZalaczniki((int)idCzynnosci);
            return ekran;
        }

        private static ToolStripItem Przycisk(Control ekran, string nazwa)
        {
            // Searches both toolbars recursively; Single fails the test if the name is missing or
            // appears twice.
            return ekran.Controls.Find("operationDetailsToolStrip", true).Concat(ekran.Controls.Find("zalacznikiToolStrip", true))
                .Cast<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).Single(i => i.Name == nazwa);
        }

        private static System.Collections.Generic.IEnumerable<T> Wszystkie<T>(Control rodzic) where T : Control
        {
            // Walks the whole control tree: the direct children of type T come first, then the
            // matches inside each child.
            return rodzic.Controls.OfType<T>().Concat(rodzic.Controls.Cast<Control>().SelectMany(Wszystkie<T>));
        }

        private static T Pierwsza<T>(Control rodzic) where T : Control
        {
            return Wszystkie<T>(rodzic).First();
        }

        /// <summary>Okno dialogowe, które otworzy akcja, obsłużone przez obsluga, gdy się pokaże.</summary>
        private static void ZOknem(Func<Form, bool> jakieOkno, Action<Form> obsluga, Action akcja)
        {
            // A Windows Forms timer ticks only while this thread pumps messages, which it does
            // inside the modal dialog that akcja opens. Every 200 ms a tick looks for a matching
            // window and hands it to obsluga once.
            var czas = new Timer { Interval = 200 };
            czas.Tick += (o, e) =>
            {
                Form okno = Application.OpenForms.Cast<Form>().FirstOrDefault(jakieOkno);
                if (okno == null)
                    return;
                czas.Stop();
                obsluga(okno);
            };
            czas.Start();
            akcja();
            // Stopped again in case no matching window ever appeared.
            czas.Stop();
        }

        [Fact]
        public void CzynnoscZBazyPokazujeStronyIDodanaStronaTrafiaDoBazyKlientow()
        {
            // The second activity's party Wiśniewski gives the client search a match. The screen
            // shows the first activity's two parties, and its third column holds the surname,
            // which is empty for the second party.
            long idCzynnosci = GiifTests.CzynnoscZDwiemaStronami();
            RejestrTests.ZapiszCzynnosc(new DateTime(2026, 1, 5), 0, "testament", 200, "Wiśniewski");
            OperationDetails ekran = Ekran(idCzynnosci);
            var strony = Pole<ListView>(ekran.FindForm(), "strony");
            Assert.Equal(new[] { "Kowalski", "" }, strony.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));

            // The client dialog is filled after the add button opens it: search by surname, select
            // the first result, then accept.
            ZOknem(f => f is KlientForm26, okno =>
            {
                Pierwsza<TextBox>(okno).Text = "Wiśniewski";
                Pierwsza<ListView>(okno).Items[0].Selected = true;
                okno.AcceptButton.PerformClick();
            }, () => Przycisk(ekran, "dodajKlientaTSButton").PerformClick());
            Assert.Equal(new[] { "Kowalski", "", "Wiśniewski" }, strony.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));

            // Saving the new third party, with the prompt answered yes, must create one klient row
            // for Wiśniewski.
            strony.Items[2].Selected = true;
            BazaDanychTests.ZOdpowiedziaTak(() => Przycisk(ekran, "zapiszdoDBKlientaTSButton").PerformClick());
            Assert.Equal(1, BD.SExQueryI("SELECT COUNT(*) FROM klient WHERE nazwisko='Wiśniewski'"));
            ekran.FindForm().Dispose();
        }

        [Fact]
        public void TrescWpisanaTrafiaDoCzynnosciAEkranBezCzynnosciJestPusty()
        {
            OperationDetails ekran = Ekran(GiifTests.CzynnoscZDwiemaStronami());
            var tresc = Pole<RichTextBox>(ekran.FindForm(), "tresc");
            tresc.Text = "AKT NOTARIALNY";
            // Text typed into the tresc box reaches Dane.Tresc at once, without a save step;
            // setting Czynnosc to null then empties the screen.
            Assert.Equal("AKT NOTARIALNY", ekran.Czynnosc.Dane.Tresc);

            ekran.Czynnosc = null;
            Assert.Equal("", tresc.Text);
            Assert.Empty(Pole<ListView>(ekran.FindForm(), "strony").Items);
            ekran.FindForm().Dispose();
        }

        [Fact]
        public void ZalacznikZPlikuZapisanyPrzyCzynnosciOdczytanyIUsuniety()
        {
            long idCzynnosci = GiifTests.CzynnoscZDwiemaStronami();
            string plik = Path.GetTempFileName();
            // 70000 bytes with changing values, so the byte-by-byte comparison after the round
            // trip checks the whole content.
            byte[] tresc = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(plik, tresc);
            try
            {
                OperationDetails ekran = Ekran(idCzynnosci);
                ZOknem(f => f.Text == "Wybierz plik załącznika", okno =>
                {
                    // The file path goes into the single editable combo box of the file dialog.
                    Wszystkie<ComboBox>(okno).Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = plik;
                    okno.AcceptButton.PerformClick();
                }, () => Przycisk(ekran, "ZalacznikNowyTSButton").PerformClick());
                // Attachments reach the database only through ZapiszZalaczniki; the screen is then
                // disposed and reopened to read them back.
                ekran.ZapiszZalaczniki((int)idCzynnosci);
                ekran.FindForm().Dispose();

                ekran = Ekran(idCzynnosci);
                var lista = Pole<ListView>(ekran.FindForm(), "zalacznikiListView");
                // The columns after the first show the path and the size, 70000.
                Assert.Equal(new[] { plik, "70000" }, lista.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(2).Select(i => i.Text));
                File.Delete(plik);
                // The local file is deleted first, so the bytes compared next can only come from
                // the attachment stored in the database.
                new Zalacznik(BD.SExQueryI("SELECT id_zalacznika FROM zalacznik")).ZapiszNaDysku(plik);
                Assert.Equal(tresc, File.ReadAllBytes(plik));

                // The attachments tab is made current and the item selected before the delete
                // click; the deletion reaches the database with the next ZapiszZalaczniki.
                Pierwsza<TabControl>(ekran).SelectedTab = Pole<TabPage>(ekran.FindForm(), "zalacznikiTabPage");
                lista.Items[0].Selected = true;
                Przycisk(ekran, "ZalacznikUsunTSButton").PerformClick();
                ekran.ZapiszZalaczniki((int)idCzynnosci);
                Assert.Equal(0, BD.SExQueryI("SELECT COUNT(*) FROM zalacznik"));
                ekran.FindForm().Dispose();
            }
            finally
            {
                // Removes the temporary file whether or not an assertion failed.
                File.Delete(plik);
            }
        }

        private static T Pole<T>(Form formularz, string nazwa) where T : Control
        {
            // Finds the control by name anywhere under the form; Single fails if there is none or
            // more than one, and the cast fails on the wrong type.
            return (T)formularz.Controls.Find(nazwa, true).Single();
        }

        [Fact]
        public void KlientWybranyDwuklikiemTrafiaDoStronCzynnosci()
        {
            long idCzynnosci = GiifTests.CzynnoscZDwiemaStronami();
            RejestrTests.ZapiszCzynnosc(new DateTime(2026, 1, 5), 0, "testament", 200, "Wiśniewski");
            OperationDetails ekran = Ekran(idCzynnosci);

            ZOknem(f => f is KlientForm26, okno =>
            {
                Pierwsza<TextBox>(okno).Text = "Wiśniewski";
                var klienci = Pierwsza<ListView>(okno);
                klienci.Items[0].Selected = true;
                // OnDoubleClick is protected, so it is called by reflection to raise DoubleClick
                // on the client list as a real double-click would.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(klienci, new object[] { EventArgs.Empty });
            }, () => Przycisk(ekran, "dodajKlientaTSButton").PerformClick());
            Assert.Equal(new[] { "Kowalski", "", "Wiśniewski" }, Pole<ListView>(ekran.FindForm(), "strony").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
            ekran.FindForm().Dispose();
        }

        [Fact]
        public void WniosekEkwCzynnosciZapisanyOtwartyPonownieIWyslany()
        {
            long idCzynnosci = GiifTests.CzynnoscZDwiemaStronami();
            // A temporary directory holds a self-signed certificate made by openssl and packed
            // into a password-protected PFX; its path and password go into the eKW configuration.
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            string klucz = Path.Combine(katalog, "podpis");
            GiifRestTests.Uruchom("openssl", $"req -x509 -newkey rsa:2048 -nodes -days 30 -subj \"/C=PL/CN=Jan Notariusz\" -keyout \"{klucz}.key\" -out \"{klucz}.pem\"");
            GiifRestTests.Uruchom("openssl", $"pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:haslo -in \"{klucz}.pem\" -inkey \"{klucz}.key\" -out \"{klucz}.pfx\"");
            // ustawienia eKW tam, gdzie czyta je program (App.cfg w katalogu eKW), program uruchomiony ze swojego katalogu (Slowniki)
            string katalogEkw = Path.GetFullPath("/Dravolia/eKW");
            // Remembers whether the eKW directory already existed, so cleanup deletes either only
            // App.cfg or the whole directory.
            bool byl = Directory.Exists(katalogEkw);
            Directory.CreateDirectory(katalogEkw);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // A local import service; its Url is written into the configuration, and it keeps the
            // applications it receives.
            using (var usluga = new ImportWnioskuServiceStandIn())
            try
            {
                Assert.True(new EkwConfiguration { AppCfg = new AppKonf
                {
                    AdresyWebservices = new[] { new WebserviceAdress { Nazwa = "import wniosków", Adres = usluga.Url } },
                    Konfig = new Konfiguracja { CertPath = klucz + ".pfx", CertPaswd = "haslo", siedziba = new SiedzibaNotariusza { Kod = "31-100", Miasto = "Kraków", Ulica = "Rynek", NrDomu = "1" } },
                } }.Save(""));

                OperationDetails ekran = Ekran(idCzynnosci);
                Przycisk(ekran, "ZalacznikNowyEkwTSButton").PerformClick();
                // The new-application form must be the only one open, and its act title comes
                // prefilled from the activity.
                var formularz = Application.OpenForms.OfType<DodajWniosekFRM>().Single();
                Assert.Equal("umowa sprzedaży lokalu", Pole<TextBox>(formularz, "tytulAktuTB").Text);
                Pole<ComboBox>(formularz, "kodWydzialuCB").Text = "WA1M";
                Pole<TextBox>(formularz, "numerKsiegiTB").Text = "00123456";
                Pole<TextBox>(formularz, "cyfraKontrolnaTB").Text = "4";
                Pole<ComboBox>(formularz, "numerLokaluCB").Text = "12";
                Pole<CheckedListBox>(formularz, "wnioskodawcyCLB").SetItemChecked(0, true);
                Pole<Button>(formularz, "zapiszZamknijBT").PerformClick();
                // Saving and closing the form adds the application as an attachment, which
                // ZapiszZalaczniki then stores.
                ekran.ZapiszZalaczniki((int)idCzynnosci);
                ekran.FindForm().Dispose();

                ekran = Ekran(idCzynnosci);
                Pierwsza<TabControl>(ekran).SelectedTab = Pole<TabPage>(ekran.FindForm(), "zalacznikiTabPage");
                var lista = Pole<ListView>(ekran.FindForm(), "zalacznikiListView");
                Assert.Equal("Dokument.ekw", lista.Items[0].SubItems[1].Text);
                lista.Items[0].Selected = true;
                // Opening the stored Dokument.ekw attachment must bring back every field and the
                // checked applicant.
                Przycisk(ekran, "ZalacznikOtworzTSButton").PerformClick();
                DodajWniosekFRM ponownie = Application.OpenForms.OfType<DodajWniosekFRM>().Single();
                Assert.Equal(new[] { "umowa sprzedaży lokalu", "WA1M", "00123456", "4", "12" },
                    new[] { "tytulAktuTB", "kodWydzialuCB", "numerKsiegiTB", "cyfraKontrolnaTB", "numerLokaluCB" }.Select(x => Pole<Control>(ponownie, x).Text));
                Assert.Equal(new[] { "Jan Kowalski" }, Pole<CheckedListBox>(ponownie, "wnioskodawcyCLB").CheckedItems.Cast<string>());

                // Sending must deliver exactly one XML whose numerKsiegi is the entered number,
                // and the result label must end with an application number of the form WA1M/5
                // digits/4 digits.
                Pole<Button>(ponownie, "wyslijBT").PerformClick();
                var odebrany = Assert.Single(usluga.ReceivedApplications);
                Assert.Equal("00123456", odebrany.Descendants("numerKsiegi").Single().Value);
                Assert.Matches(@"numer wniosku: WA1M/\d{5}/\d{4}$", Pole<Label>(ponownie, "wynikLB").Text);
                ponownie.Dispose();
                ekran.FindForm().Dispose();
            }
            finally
            {
                // A directory that existed before keeps everything except the App.cfg written
                // here; the temporary certificate directory is always removed.
                if (byl)
                    File.Delete(Path.Combine(katalogEkw, "App.cfg"));
                else
                    Directory.Delete(katalogEkw, true);
                Directory.Delete(katalog, true);
            }
        }
    }
}
