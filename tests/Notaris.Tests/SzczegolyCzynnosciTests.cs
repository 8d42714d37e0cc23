using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using EkwImportService;
using FENLETEC.Classes.Configuration.eKW;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.DigitalSign;
using FENLETEC.Classes.eKW;
using FENLETEC.DB;
using NordeZa;
using NordeZa.WnioskiStorage;
using NotarisEKW;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Czynność notarialna jak na ekranie czynności (OperationDetails): załączniki w bazie, wniosek eKW z formularza zapisany przy czynności i wysłany.</summary>
    [Collection("Baza")]
    public class SzczegolyCzynnosciTests
    {
        [Fact]
        public void ZalacznikZPlikuZapisanyPrzyCzynnosciIOdczytany()
        {
            int idCzynnosci = (int)GiifTests.CzynnoscZDwiemaStronami();
            string plik = Path.GetTempFileName();
            byte[] tresc = Enumerable.Range(0, 70000).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(plik, tresc);
            try
            {
                var zalacznik = new Zalacznik(plik, "", false);
                zalacznik.ZapiszDoBazy(idCzynnosci);
                zalacznik.ZapiszDoBazy(idCzynnosci);
                Assert.Equal(1, BD.SExQueryI("SELECT COUNT(*) FROM zalacznik WHERE id_czynnosci=" + idCzynnosci));

                var odczytany = new Zalacznik(zalacznik.id);
                Assert.Equal(plik, odczytany.Nazwa);
                File.Delete(plik);
                odczytany.ZapiszNaDysku(plik);
                Assert.Equal(tresc, File.ReadAllBytes(plik));
            }
            finally
            {
                File.Delete(plik);
            }
        }

        private static T Pole<T>(Form formularz, string nazwa) where T : Control
        {
            return (T)formularz.Controls.Find(nazwa, true).Single();
        }

        /// <summary>Formularz wniosku otwarty tak, jak otwiera go ekran czynności: certyfikat i adres usługi z ustawień eKW.</summary>
        private static DodajWniosekFRM Formularz(WniosekStorage wniosek, EkwConfiguration cfg, ZestawDanychOsobowych osoby)
        {
            X509Certificate2 podpis = Crypto.ReadCertFromFile(cfg.AppCfg.Konfig.CertPath, cfg.AppCfg.Konfig.CertPaswd, 0);
            var formularz = new DodajWniosekFRM();
            formularz.UstawDane(wniosek, podpis, cfg.AppCfg.AdresyWebservices[0].Adres, cfg.AppCfg.Konfig.siedziba, osoby, new ZestawDanychLokali(), null);
            formularz.Show(null);
            return formularz;
        }

        [Fact]
        public void WniosekEkwZapisanyPrzyCzynnosciOtwartyPonownieIWyslany()
        {
            int idCzynnosci = (int)GiifTests.CzynnoscZDwiemaStronami();
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(katalog);
            string klucz = Path.Combine(katalog, "podpis");
            GiifRestTests.Uruchom("openssl", $"req -x509 -newkey rsa:2048 -nodes -days 30 -subj \"/C=PL/CN=Jan Notariusz\" -keyout \"{klucz}.key\" -out \"{klucz}.pem\"");
            GiifRestTests.Uruchom("openssl", $"pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass:haslo -in \"{klucz}.pem\" -inkey \"{klucz}.key\" -out \"{klucz}.pfx\"");
            using (var usluga = new ImportWnioskuServiceStandIn())
            {
                var cfg = new EkwConfiguration { AppCfg = new AppKonf
                {
                    AdresyWebservices = new[] { new WebserviceAdress { Nazwa = "import wniosków", Adres = usluga.Url } },
                    Konfig = new Konfiguracja { CertPath = klucz + ".pfx", CertPaswd = "haslo", siedziba = new SiedzibaNotariusza { Kod = "31-100", Miasto = "Kraków", Ulica = "Rynek", NrDomu = "1" } },
                } };
                Assert.True(cfg.Save(Path.Combine(katalog, "App.cfg")));
                Assert.True(cfg.Load(Path.Combine(katalog, "App.cfg")));
                SlowDict.InitPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Slowniki"));
                var osoby = new ZestawDanychOsobowych(new[]
                {
                    new DaneOsobowe { Rodzaj = "F", Imie1 = "Jan", Imie2 = "", Nazwisko1 = "Kowalski", Nazwisko2 = "" },
                    new DaneOsobowe { Rodzaj = "O", Nazwa = "Budomex sp. z o.o." },
                });
                var wniosek = new WniosekStorage { Wniosek = new Wniosek { trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp
                {
                    Item = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza { naglowekWniosku = new NaglowekWnioskuNotariuszaTyp
                    {
                        nazwaWniosku = "Kowalski-1/2026",
                        daneAktuNotarialnego = new DaneAktuNotarialnegoTyp { numerRepertorium = "1/2026", tytulAktu = "umowa sprzedaży lokalu", dataSporzadzenia = new DateTime(2026, 3, 2) },
                    } },
                } } };

                // zapis jak na ekranie czynności: wniosek jako załącznik Dokument.ekw czynności
                int idZalacznika = 0;
                DodajWniosekFRM formularz = Formularz(wniosek, cfg, osoby);
                formularz.zapiszWniosekEV += w =>
                {
                    var zal = new Zalacznik(EKWTool.SerializeWniosek(w), "Dokument.ekw", true);
                    zal.ZapiszDoBazy(idCzynnosci);
                    idZalacznika = zal.id;
                };
                Pole<ComboBox>(formularz, "kodWydzialuCB").Text = "WA1M";
                Pole<TextBox>(formularz, "numerKsiegiTB").Text = "00123456";
                Pole<TextBox>(formularz, "cyfraKontrolnaTB").Text = "4";
                Pole<ComboBox>(formularz, "numerLokaluCB").Text = "12";
                Pole<TextBox>(formularz, "oplataTB").Text = "150";
                Pole<CheckedListBox>(formularz, "wnioskodawcyCLB").SetItemChecked(0, true);
                Pole<Button>(formularz, "zapiszBT").PerformClick();
                formularz.Dispose();

                var zapisany = new Zalacznik(idZalacznika);
                Assert.Equal("Dokument.ekw", zapisany.Nazwa);
                DodajWniosekFRM ponownie = Formularz(EKWTool.DeSerializeWniosek(zapisany.GetString()), cfg, osoby);
                Assert.Equal(new[] { "Kowalski-1/2026", "1/2026", "WA1M", "00123456", "4", "12" },
                    new[] { "nazwaWnioskuTB", "numerRepTB", "kodWydzialuCB", "numerKsiegiTB", "cyfraKontrolnaTB", "numerLokaluCB" }.Select(x => Pole<Control>(ponownie, x).Text));
                Assert.Equal(150m, decimal.Parse(Pole<TextBox>(ponownie, "oplataTB").Text));
                Assert.Equal(new[] { "Jan Kowalski" }, Pole<CheckedListBox>(ponownie, "wnioskodawcyCLB").CheckedItems.Cast<string>());

                Pole<Button>(ponownie, "wyslijBT").PerformClick();
                var odebrany = Assert.Single(usluga.ReceivedApplications);
                Assert.Equal("00123456", odebrany.Descendants("numerKsiegi").Single().Value);
                Assert.Matches(@"numer wniosku: WA1M/\d{5}/\d{4}$", Pole<Label>(ponownie, "wynikLB").Text);
                ponownie.Dispose();
            }
            Directory.Delete(katalog, true);
        }
    }
}
