using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CreamCloud;
using DevExpress.Data;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.CreamCloud;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.eKW;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.CreamCloud;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Dex;
using FENLETEC.Controls.Dex.Base;
using FENLETEC.Controls.Dex.Helpers;
using FENLETEC.Controls.eKW;
using FENLETEC.Controls.Repertorium;
using FENLETEC.Controls.Shared;
using FENLETEC.DB;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Ekrany na kontrolkach DevExpress: formularz opłat czynności, dane klienta, wyszukiwanie klienta, listy, siatka, dane firmy w chmurze.</summary>
    [Collection("Baza")]
    public class EkranyDexTests
    {
        /// <summary>
        /// Depth-first: each child is checked before its own descendants, and the first match in
        /// Controls order wins. A null name matches any control of type T, and null comes back when
        /// nothing matches.
        /// </summary>
        private static T Kontrolka<T>(Control rodzic, string nazwa = null) where T : Control
        {
            foreach (Control c in rodzic.Controls)
            {
                if (c is T && (nazwa == null || c.Name == nazwa))
                    return (T)c;
                var w = Kontrolka<T>(c, nazwa);
                if (w != null)
                    return w;
            }
            return null;
        }

        /// <summary>Pisanie z klawiatury: każdy znak to naciśnięcie klawisza i zmiana tekstu.</summary>
        private static void Wpisz(Control pole, string tekst)
        {
            // Reflection reaches the protected OnKeyPress so mask and filter handlers see every
            // character. A character they mark Handled is dropped and any other is appended to
            // Text, which raises the usual text change; for example "526-02" typed into the NIP
            // field ends as "52602".
            MethodInfo klawisz = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char z in tekst)
            {
                var e = new KeyPressEventArgs(z);
                klawisz.Invoke(pole, new object[] { e });
                if (!e.Handled)
                    pole.Text += z;
            }
        }

        private static Button Przycisk(Control rodzic, string napis)
        {
            // Buttons among the direct children are checked before any nested container is
            // searched; the result is null when no button has that caption.
            return rodzic.Controls.OfType<Button>().FirstOrDefault(b => b.Text == napis) ?? rodzic.Controls.Cast<Control>().Select(c => Przycisk(c, napis)).FirstOrDefault(b => b != null);
        }

        /// <summary>Obsługuje okna, dopóki warunek nie zajdzie (najwyżej 15 s).</summary>
        private static void Czekaj(Func<bool> warunek)
        {
            // DoEvents lets timers and queued callbacks run while waiting; the final check
            // evaluates the condition once more, so a timeout fails the test instead of passing
            // silently.
            var koniec = DateTime.Now.AddSeconds(15);
            while (!warunek() && DateTime.Now < koniec)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(warunek());
        }

        /// <summary>
        /// AktywneDo lets a test add a commune that is no longer active.
        /// </summary>
        private static XPTerc Gmina(Session s, string kod, string nazwa, DateTime aktywneDo)
        {
            var t = new XPTerc(s);
            t.InitDefault();
            t.Kod = kod;
            t.Nazwa = nazwa;
            t.AktywneOd = new DateTime(2015, 1, 1);
            t.AktywneDo = aktywneDo;
            t.Save();
            return t;
        }

        /// <summary>Numer księgi z poprawną cyfrą kontrolną.</summary>
        private static string NumerKsiegi(string kod, string numer)
        {
            // Tries check digits 0 to 9 and keeps the first number that NumerKW.IsValid accepts;
            // First throws if none passes.
            return Enumerable.Range(0, 10).Select(c => kod + "/" + numer + "/" + c).First(n => NumerKW.IsValid(n));
        }

        /// <summary>Darowizna z 15 marca 2024 z opłatą (wynagrodzenie, podatek SD, opłata sądowa, tytuł GIIF) zapisana w bazie i odczytana z niej.</summary>
        private static CzynnoscRepertoriumZWypisami AktDarowizny(string ksiega = "")
        {
            // The deed gets one fee with salary, donation tax, court fee, GIIF title and the given
            // land register number, and one client who is a party.
            var czynnosc = new CzynnoscRepertorium();
            czynnosc.Dane.Tytul = "umowa darowizny";
            czynnosc.Dane.Data = new DateTime(2024, 3, 15);
            czynnosc.Oplaty.Add(new Oplata { WartoscPrzedmiotu = 300000, WynagrodzenieNotariusza = 1000, PodatekOdSpadkowIDarowizn = 500, DoZestawieniaSD = true, OplataSadowa = 200, GiifTytul = "DAR", GiifDyspozycja = "O", NumerKW = ksiega });
            czynnosc.Klienci.Add(new KlientArchiwum { Imie = "Jan", Nazwisko = "Kowalski", StronaCzynnosci = true });
            // The id counters are loaded before Save builds the SQL and saved after it runs, so
            // the ids used by the deed are recorded.
            var ostatnie = new OstatnieId();
            ostatnie.Load();
            BD.SExNonQuery(czynnosc.Save(ostatnie));
            ostatnie.Save();
            // Reloading from the database makes the form see stored values rather than the objects
            // built above.
            var zBazy = CzynnoscRepertorium.Create(czynnosc.Dane.IdCzynnosci);
            return new CzynnoscRepertoriumZWypisami(zBazy.Dane, zBazy.Oplaty, zBazy.Klienci, zBazy.Rodzaje, new ListaCzynnosciRepertorium());
        }

        [Fact]
        public void FormularzOplatyPokazujeOplateCzynnosciISzukaGminyISaduIZapisujeOplate()
        {
            Session s = BazaDanychTests.CzystaBaza();
            // Active until the maximum date, so it stays selectable; the second commune ended
            // earlier and must not appear in the search.
            XPTerc gmina = Gmina(s, "0201011", "Bolesławiec", FENLETEC.DB.Vars.GetMaxDate());
            Gmina(s, "0201021", "Bolesławiec-Zachód", new DateTime(2019, 12, 31));
            var sad = new XPKlient(s) { Nazwa = "Sąd Rejonowy w Bolesławcu", Rodzaj = 3 };
            sad.Save();
            string ksiega = NumerKsiegi("KR1P", "00012345");

            CzynnoscRepertoriumZWypisami akt = AktDarowizny(ksiega);

            var sumy = new List<double>();
            // OnSumaChange is static, so the handler is removed in finally to keep it from
            // reaching other tests.
            PricesForm.ZmianaSumyKontrolnejEventHandler suma = (o, e) => sumy.Add(e.Suma);
            PricesForm.OnSumaChange += suma;
            try
            {
                var form = new PricesForm { Czynnosc = akt };
                // Set after Czynnosc, on the fee already stored in the deed.
                form.Oplata = akt.Oplaty[0];
                form.Show();

                Assert.Equal(1000, Kontrolka<PriceTextBox>(form, "wynagrodzenie").Value);
                Assert.Equal(500, Kontrolka<PriceTextBox>(form, "spadek").Value);
                Assert.Equal("DAR umowa darowizny", Kontrolka<ValueDescComboEdit>(form).Text);

                // The land register control holds one TextBox per part; the first three must show
                // the code, the number and the check digit.
                var czesci = Kontrolka<NumerKWTypPodstawowyUserC>(form, "numerKW1").Controls.OfType<TextBox>().ToList();
                Assert.Equal(ksiega.Split('/'), czesci.Take(3).Select(c => c.Text));
                // Puts the next digit modulo 10 into the check digit box (9 becomes 0); the fee is
                // expected to keep the original number.
                czesci[2].Text = ((ksiega.Last() - '0' + 1) % 10).ToString();
                Assert.Equal(ksiega, form.Oplata.NumerKW);

                Kontrolka<PriceTextBox>(form, "wynagrodzenie").Text = "2000";
                // VAT follows the percentage on the fee, and the last reported sum is salary 2000,
                // tax 500 and court fee 200, plus that VAT.
                Assert.Equal(2000 * form.Oplata.ProcentPodatku / 100, form.Oplata.PodatekVAT, 2);
                Assert.Equal(2000 + 500 + 200 + form.Oplata.PodatekVAT, sumy.Last(), 2);

                var gminaSD = Kontrolka<ComboBox>(form, "SelUrzadSDcomboBox");
                gminaSD.Text = "";
                // Both communes contain the typed text, yet only the active one is expected in the
                // filled list.
                Wpisz(gminaSD, "Bolesł");
                Czekaj(() => gminaSD.DataSource != null);
                Assert.Equal(new[] { gmina.Oid }, gminaSD.Items.Cast<XPTerc>().Select(t => t.Oid));
                gminaSD.SelectedIndex = 0;

                // PerformClick on the court button blocks in the client dialog, so this timer
                // waits for that dialog, stops itself, filters by text, selects the first row and
                // presses OK.
                var wybor = new Timer { Interval = 200 };
                wybor.Tick += (o, e) =>
                {
                    var okno = Application.OpenForms.OfType<KlientForm26>().FirstOrDefault();
                    if (okno == null)
                        return;
                    wybor.Stop();
                    Kontrolka<TextBox>(okno).Text = "Sąd Bolesł";
                    Kontrolka<ListView>(okno).Items[0].Selected = true;
                    Przycisk(okno, "OK").PerformClick();
                };
                wybor.Start();
                Kontrolka<Button>(form, "OS_powBT").PerformClick();

                Kontrolka<Button>(form, "PotwierdzButton").PerformClick();
                // Confirming must close with OK and carry the chosen commune, the court, the new
                // salary, the unchanged register number and the GIIF title into the fee.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Oplata oplata = form.Oplata;
                Assert.Equal(gmina.Oid, oplata.GminaSD_Id);
                Assert.Equal(sad.Id_klienta, oplata.PowiazanieKlientOS);
                Assert.Equal(2000, oplata.WynagrodzenieNotariusza);
                Assert.Equal(ksiega, oplata.NumerKW);
                Assert.Equal("DAR", oplata.GiifTytul);
            }
            finally
            {
                PricesForm.OnSumaChange -= suma;
            }
        }

        [Fact]
        public void OplataSadowaBezWybranegoSaduNieZamykaFormularza()
        {
            Session s = BazaDanychTests.CzystaBaza();
            XPTerc gmina = Gmina(s, "0201011", "Bolesławiec", FENLETEC.DB.Vars.GetMaxDate());
            CzynnoscRepertoriumZWypisami akt = AktDarowizny();
            // The commune is already set, so the missing court for the 200 court fee is what stops
            // the confirmation.
            akt.Oplaty[0].GminaSD_Id = gmina.Oid;
            var form = new PricesForm { Czynnosc = akt };
            form.Oplata = akt.Oplaty[0];
            form.Show();

            var komunikat = new Timer { Interval = 200 };
            // Any other open form, such as a message box, is closed with OK so that PerformClick
            // can return; the fee form itself must stay open without a court link.
            komunikat.Tick += (o, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) f.DialogResult = DialogResult.OK; };
            komunikat.Start();
            Kontrolka<Button>(form, "PotwierdzButton").PerformClick();
            komunikat.Stop();
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.True(form.Visible);
            Assert.Equal(0, form.Oplata.PowiazanieKlientOS);
        }

        [Fact]
        public void PanelDanychKlientaPokazujeKlientaOdrzucaZnakSpozaMaskiIZapisujeZmiane()
        {
            Session s = BazaDanychTests.CzystaBaza();
            var zapisany = new XPKlient_archiwum(s) { Imie = "Jan", Nazwisko = "Kowalski", Nazwa = "", Ulica = "Długa", Numer_domu = "5", Numer_lokalu = "", Kod_pocztowy = "31-147", Miejscowosc = "Kraków", Nip = "", Pesel = "80010112345", Mail = "" };
            zapisany.Save();
            // The client is read in a new session, so the later Save writes through the object the
            // panel edits.
            var klient = XPDB.NotarisXDB.SesionNew().GetObjectByKey<XPKlient_archiwum>(zapisany.Id_klienta);

            var panel = new DaneKlientaXPanel();
            int zmiany = 0;
            // Counts the calls made when a field changes; the test does not use the delegate's
            // return value.
            panel.changeInfoField = () => { zmiany++; return ""; };
            var okno = new Form { Controls = { panel } };
            okno.Show();
            panel.Klient = klient;
            // The summary is built as name, town, street and house number, then postcode.
            Assert.Equal("Jan Kowalski, Kraków ul. Długa 5, 31-147", panel.getInfo());

            Wpisz(Kontrolka<TextEdit>(panel, "nipTE"), "526-02");
            Assert.Equal("52602", Kontrolka<TextEdit>(panel, "nipTE").Text);
            var kod = Kontrolka<TextEdit>(panel, "kodTE");
            kod.Text = "";
            // The postcode mask inserts the dash itself after two digits.
            Wpisz(kod, "59700");
            Assert.Equal("59-700", kod.Text);
            Kontrolka<TextEdit>(panel, "miejscowoscTE").Text = "Bolesławiec";
            Assert.True(zmiany > 0);

            // ValidateChildren has to pass before Save; the fresh session below proves that the
            // new NIP, postcode and town reached the database.
            Assert.True(okno.ValidateChildren());
            klient.Save();
            var odczytany = XPDB.NotarisXDB.SesionNew().GetObjectByKey<XPKlient_archiwum>(zapisany.Id_klienta);
            Assert.Equal(new[] { "52602", "59-700", "Bolesławiec" }, new[] { odczytany.Nip, odczytany.Kod_pocztowy, odczytany.Miejscowosc });
        }

        [Fact]
        public void NiepelnyKodPocztowyNieTrafiaDoKlienta()
        {
            Session s = BazaDanychTests.CzystaBaza();
            var klient = new XPKlient_archiwum(s) { Imie = "Jan", Nazwisko = "Kowalski", Nazwa = "", Ulica = "", Numer_domu = "", Numer_lokalu = "", Kod_pocztowy = "31-147", Miejscowosc = "Kraków", Nip = "", Pesel = "", Mail = "" };
            klient.Save();
            var panel = new DaneKlientaXPanel();
            var okno = new Form { Controls = { panel } };
            okno.Show();
            panel.Klient = klient;

            var kod = Kontrolka<TextEdit>(panel, "kodTE");
            kod.Text = "";
            // Three digits give the incomplete "59-7", which fails validation, so the client keeps
            // its earlier postcode.
            Wpisz(kod, "597");
            Assert.Equal("59-7", kod.Text);
            Assert.False(okno.ValidateChildren());
            Assert.Equal("31-147", klient.Kod_pocztowy);
        }

        [Fact]
        public void WyszukiwanieKlientaZnajdujeKlientaPoWpisanymTekscie()
        {
            Session s = BazaDanychTests.CzystaBaza();
            new XPKlient(s) { Imie = "Jan", Nazwisko = "Kowalski", Nazwa = "", Pesel = "80010112345" }.Save();
            new XPKlient(s) { Imie = "Anna", Nazwisko = "Nowak", Nazwa = "" }.Save();
            var szukaj = new SearchItemXControl();
            KlientArchiwum wybrany = null;
            szukaj.KlientChenged += (o, e) => wybrany = e.EventData;
            new Form { Controls = { szukaj } }.Show();

            var pole = Kontrolka<LookUpEdit>(szukaj);
            // Part of a surname is enough to open the lookup popup; closing it picks the match and
            // raises KlientChenged with the client's stored data.
            Wpisz(pole, "owal");
            Czekaj(() => pole.IsPopupOpen);
            pole.ClosePopup();
            Assert.Equal("Kowalski", wybrany.Nazwisko);
            Assert.Equal("80010112345", wybrany.Pesel);
        }

        [Fact]
        public void ListaUslugodawcowPokazujeUslugodawcowZBazy()
        {
            Session s = BazaDanychTests.CzystaBaza();
            // Only the provider with GiifIO set is expected in the list, and it is selected at
            // once.
            new XPUslugodawca(s) { Imie = "Anna", Nazwisko = "Nowak", GiifIO = true }.Save();
            new XPUslugodawca(s) { Imie = "Piotr", Nazwisko = "Zieliński", GiifIO = false }.Save();

            var lista = new UslugodawcaIOComboEdit();
            Assert.Equal(new[] { "Anna Nowak" }, lista.Properties.Items.Select(u => u.ToString()));
            Assert.Equal(0, lista.SelectedIndex);
            Assert.Equal("Anna Nowak", lista.Text);
        }

        [Fact]
        public void SiatkaGridHelperaPokazujeOplatyZBazyIIchSume()
        {
            // Seeds three fees whose salaries sum to 1600, the largest being 1000.
            KsiegaRepertoriumTests.TrzyCzynnosci();
            var siatka = new GridControl { Dock = DockStyle.Fill };
            var widok = siatka.MainView;
            GridHelper.Configure(widok);
            GridHelper.AddColumn(widok, "colWartosc", "Wartość", typeof(double), FieldType.CurrencyF2, "Wartosc_przedmiotu", SummaryItemType.None, 80, false, false, false);
            GridHelper.AddColumn(widok, "colWynagrodzenie", "Wynagrodzenie", typeof(double), FieldType.CurrencyF2, "Wynagrodzenie_notariusza", SummaryItemType.Sum, 80, false, true, false);
            GridHelper.AddColumnLp(widok);
            // The form is shown before DataSource is set, so the view exists when the rows arrive.
            new Form { Controls = { siatka } }.Show();

            // Sorted by salary descending, so row 0 holds 1000; the Lp column numbers the rows 1
            // to 3, and only the salary column is summed.
            siatka.DataSource = new XPCollection<XPOplata>(XPDB.NotarisXDB.SesionNew(), null, new SortProperty("Wynagrodzenie_notariusza", DevExpress.Xpo.DB.SortingDirection.Descending));
            Assert.Equal(3, widok.RowCount);
            Assert.Equal(new[] { "1", "2", "3" }, Enumerable.Range(0, 3).Select(r => widok.GetRowCellDisplayText(r, "lpCol0")));
            Assert.Equal(1000.0.ToString("n2"), widok.GetRowCellDisplayText(0, "Wynagrodzenie_notariusza"));
            Assert.Equal(1600m.ToString("n2"), widok.Columns["Wynagrodzenie_notariusza"].SummaryText);
        }

        [Fact]
        public void OknoDanychFirmyPokazujeDaneZChmuryIWysylaZmiane()
        {
            // The configured URL is global, so it is saved here and restored in finally.
            string adres = RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl;
            try
            {
                using (var chmura = new CreamCloudStandIn("5260250274", "K7-2291"))
                {
                    RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl = chmura.Url;
                    var api = new CreamCloudApi();
                    Assert.True(api.Authenticate(new AuthenticatePar { nip = "5260250274", code = "K7-2291", appName = "Notaris", appVer = "4.11", terminal = "KANCELARIA-1" }).Ok);
                    api.UpdateBusinessAddress(new BusinessAddress { city = "Kraków", street = "Długa", houseNumber = "5", postalCode = "31-147" });
                    api.UpdateBusinessName("Kancelaria Notarialna");

                    // Reads the current address, name and contact email back from the cloud each
                    // time it is called.
                    Business Chmura() => new Business { Address = api.GetCurrentBusinessAddress().Value, Name = api.GetBusinessName().Value.text, Email = api.GetContactEmail().Value.text };
                    // The office differs from the cloud in the house number, 7 against 5.
                    var kancelaria = new Business { Address = new BusinessAddress { city = "Kraków", street = "Długa", houseNumber = "7", postalCode = "31-147" }, Name = "Kancelaria Notarialna", Email = "biuro@kancelaria.example" };
                    var okno = new ClaudUpdateBusinessDxForm { ClaudBusiness = Chmura(), NotarisBusiness = kancelaria };
                    okno.Show();
                    Assert.Equal(new[] { "Kraków", "Długa", "5", "Kancelaria Notarialna" }, new[] { "cityTE", "streetTE", "houseNumberTE", "businessNameTB" }.Select(n => Kontrolka<TextEdit>(okno, n).Text));
                    // CheckBusiness fails and marks only the differing field yellow; the street
                    // matches and stays unmarked.
                    Assert.False(okno.CheckBusiness());
                    Assert.Equal(System.Drawing.Color.Yellow, Kontrolka<TextEdit>(okno, "houseNumberTE").BackColor);
                    Assert.NotEqual(System.Drawing.Color.Yellow, Kontrolka<TextEdit>(okno, "streetTE").BackColor);

                    // After the office address and email are sent and the cloud data is reloaded,
                    // the check passes and the field shows 7.
                    Assert.True(api.UpdateBusinessAddress(okno.NotarisBusiness.Address).Ok);
                    Assert.True(api.UpdateContactEmail(okno.NotarisBusiness.Email).Ok);
                    okno.ClaudBusiness = Chmura();
                    Assert.True(okno.CheckBusiness());
                    Assert.Equal("7", Kontrolka<TextEdit>(okno, "houseNumberTE").Text);
                }
            }
            finally
            {
                RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl = adres;
            }
        }
    }
}
