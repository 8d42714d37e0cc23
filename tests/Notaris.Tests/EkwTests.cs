/*
 * Covers electronic land-register (eKW) applications: SprzedazLokalu builds a notary application
 * for the sale of a unit, and the tests send it through storage serialization, schema validation,
 * dictionary lookups, sending, and the printed text of book entries. Passing a null or malformed
 * book number to SprzedazLokalu yields invalid applications for the negative cases. The
 * dictionaries are CSV files in a Slowniki directory next to the test binaries. Sending goes to a
 * local service whose URL is passed through an AppKonf entry, and what it received is compared as
 * XML with what was sent.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using EkwImportService;
using FENLETEC.Classes.eKW;
using NordeZa;
using NordeZa.Slowniki;
using NordeZa.Typy;
using NordeZa.WnioskiStorage;
using NotarisEKW;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Wnioski eKW: zapis i odczyt, schemat, słowniki, wysyłka, wydruk.</summary>
    public class EkwTests
    {
        /// <summary>Wniosek notariusza o wpis nabywcy lokalu w księdze wieczystej lokalu (sprzedaż lokalu).</summary>
        private static Wniosek SprzedazLokalu(NumerKWTyp numerKW)
        {
            // A request of kind 1, subtype 4: the owner of a separate unit, with a 1/1 share
            // picked by ItemElementName as udzialWlasnosci.
            var podtyp = new NotZadanieRodzaj1Podtyp4Typ
            {
                Items2 = new object[] { new WlascicielWyodrebnionegoLokaluTyp
                {
                    // numerKW comes from the caller, so a null or short number makes the same
                    // application fail validation.
                    lp = 1, numerKW = numerKW, numerLokalu = "12",
                    Item = new UlamekTyp { Dzielna = "1", Dzielnik = "1" }, ItemElementName = ItemChoiceType.udzialWlasnosci
                } },
            };
            // The header holds the notarial deed data read back as NumerRepA, and two applicants.
            var notariusz = new WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza
            {
                naglowekWniosku = new NaglowekWnioskuNotariuszaTyp
                {
                    nazwaWniosku = "Sprzedaż lokalu nr 12",
                    daneAktuNotarialnego = new DaneAktuNotarialnegoTyp { numerRepertorium = "1234/2026", tytulAktu = "Umowa sprzedaży lokalu", dataSporzadzenia = new DateTime(2026, 12, 1) },
                    wnioskodawcyNotariusza = new[]
                    {
                        new WnioskodawcaPostepowaniaPozwoleniaTyp { lp = 1, Item = new PelneDaneOsoboweTyp { imie1 = "Jan", nazwisko1 = "Kowalski" } },
                        new WnioskodawcaPostepowaniaPozwoleniaTyp { lp = 2, Item = new PelneDaneOsoboweTyp { imie1 = "Anna", nazwisko1 = "Nowak" } },
                    },
                },
                zadaniaDoWniosku = new[] { new ZadanieDoWnioskuNotariuszaTyp
                {
                    liczbaPorzadkowa = 1,
                    Item = new NotZadanieRodzaj1Typ { zawartoscZadania = new NotZadanieRodzaj1ZawartoscTyp { Item = podtyp } },
                } },
            };
            // The notary application is wrapped as the content of the Wniosek root.
            return new Wniosek { trescWniosku = new WniosekPostepowaniaWieczystoksiegowegoTyp { Item = notariusz } };
        }

        private static NumerKWTyp NumerKW()
        {
            // Department code, book number and check digit, printed together as WA4M/00123456/4.
            return new NumerKWTyp { kodWydzialu = "WA4M", numerKsiegi = "00123456", cyfraKontrolna = "4" };
        }

        [Fact]
        public void WniosekZapisanyIOdczytanyBezZmianZgodnyZeSchematem()
        {
            var storage = new WniosekStorage { Id = 1, Wniosek = SprzedazLokalu(NumerKW()), dataZapisu = new DateTime(2026, 12, 2) };
            string xml = EKWTool.SerializeWniosek(storage);
            WniosekStorage odczytany = EKWTool.DeSerializeWniosek(xml);

            // Serializing the read-back storage must reproduce the same XML, so the round trip
            // loses nothing.
            Assert.Equal(xml, EKWTool.SerializeWniosek(odczytany));
            // NumerRepA comes from the repertorium number in the deed data of the header.
            Assert.Equal("1234/2026", new WniosekStorageRozszerzony(odczytany, 1).NumerRepA);

            var dokument = new WniosekEkwXml();
            dokument.Load(odczytany.Wniosek);
            // On failure the message carries both the validation and the general errors.
            Assert.True(dokument.Validate(), dokument.ValidationErr + dokument.Err);

            // Without a book number validation fails, and the error names numerKW.
            dokument.Load(SprzedazLokalu(null));
            Assert.False(dokument.Validate());
            Assert.Contains("numerKW", dokument.ValidationErr);
            // A book number of three digits is also rejected.
            dokument.Load(SprzedazLokalu(new NumerKWTyp { kodWydzialu = "WA4M", numerKsiegi = "123", cyfraKontrolna = "4" }));
            Assert.False(dokument.Validate());
        }

        [Fact]
        public void SlownikiPodajaKodyINazwy()
        {
            // The dictionary files are looked up next to the test assembly.
            string katalog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Slowniki");

            var wydzialy = new Slownik(Path.Combine(katalog, "WKW.csv"), 0, 1, 2);
            SlownikItem wa1m = wydzialy.getItemByKey("WA1M");
            Assert.StartsWith("SĄD REJONOWY DLA WARSZAWY-MOKOTOWA", wa1m.Value);
            Assert.Equal(new DateTime(2004, 1, 1), wa1m.Od);
            // Exactly one department matches the filter of an empty string and "KR".
            Assert.Single(wydzialy.getAllItemsWithParameters("", "KR"));

            var sady = new SlownikSAD(Path.Combine(katalog, "SAD.csv"));
            SADSlownikItem sad = sady.Items.Single(x => x.Kod == "KR1P");
            Assert.Equal("Sąd Rejonowy dla Krakowa-Podgórza - KR1P", sad.Opis);
            Assert.Equal("31-547", sad.KodPocztowy);

            var waluty = new SlownikWALUT(Path.Combine(katalog, "WALUT.csv"));
            Assert.Equal("euro, strefa euro", waluty.Items.Single(x => x.Id == "EUR").Opis);
            // Loading a file that does not exist returns 1.
            Assert.Equal(1, new SlownikWALUT().LoadFromFile(Path.Combine(katalog, "brak.csv")));

            // InitPath sets the directory that KodyPanstw reads. Lowercase "de" finds the
            // uppercase code with its name.
            SlowDict.InitPath(katalog);
            Assert.Equal(new[] { "DE(Niemcy)" }, new KodyPanstw().GetKody("de"));

            // The department code rule in the notarial dictionary gives a pattern and a maximum
            // length of 4, matching the four-character codes above.
            DictElement kodWydzialu = EkwDict.Notarialny.List.Single(x => x.Typ == "NumerKWTyp.kodWydzialu");
            Assert.Equal("[A-Z]{2}[0-9][A-Z0-9]", kodWydzialu.Pattern);
            Assert.Equal(4, kodWydzialu.LenMax);
        }

        [Fact]
        public void WniosekWyslanyDoUslugiAOdpowiedzWracaDoWysylajacego()
        {
            // Certificate built from the constant, without a private key.
            var certyfikat = new X509Certificate2(Convert.FromBase64String(CertyfikatNotariusza));
            // The service is disposed at the end of the block, after both sends.
            using (var usluga = new ImportWnioskuServiceStandIn())
            {
                var konfiguracja = new AppKonf { AdresyWebservices = new[] { new WebserviceAdress { Nazwa = "import wniosków", Adres = usluga.Url } } };
                Wniosek wniosek = SprzedazLokalu(NumerKW());

                var nadawca = new WSSender();
                // A valid application comes back with no validation errors.
                Wynik wynik = nadawca.Send(konfiguracja.AdresyWebservices[0].Adres, certyfikat, wniosek, new DokumentElektroniczny[0]);
                Assert.True(wynik.bledyWalidacji == null || wynik.bledyWalidacji.Length == 0);
                // The application number returned is the department code, five digits and four
                // digits, separated by slashes.
                Assert.Matches(@"^WA4M/\d{5}/\d{4}$", nadawca.NumerWniosku);
                // What the service received is read with the root name "wniosek" and compared
                // through Xml, so both sides are serialized the same way.
                var odebrany = (Wniosek)new XmlSerializer(typeof(Wniosek), new XmlRootAttribute("wniosek")).Deserialize(usluga.ReceivedApplications[0].CreateReader());
                Assert.Equal(Xml(wniosek), Xml(odebrany));

                // A new sender with an application lacking a book number gets exactly one
                // validation error, with code 2.
                wynik = new WSSender().Send(konfiguracja.AdresyWebservices[0].Adres, certyfikat, SprzedazLokalu(null), new DokumentElektroniczny[0]);
                Assert.Equal(2, wynik.bledyWalidacji.Single().kodBledu);
            }
        }

        /// <summary>Samopodpisany certyfikat testowy (CN=Notariusz testowy), bez klucza prywatnego.</summary>
        private const string CertyfikatNotariusza = "MIICFjCCAX+gAwIBAgIUIJc0G+9s7KxLj8LCAY2+YtK939EwDQYJKoZIhvcNAQELBQAwHDEaMBgGA1UEAwwRTm90YXJpdXN6IHRlc3Rvd3kwIBcNMjYxMjEwMTkyNTIwWhgPMjEyNjExMTYxOTI1MjBaMBwxGjAYBgNVBAMMEU5vdGFyaXVzeiB0ZXN0b3d5MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDHG0Zpg0pOSy0sueSIbZFMo4gIDEVvfRAz1Y+PwxrSslDlJzKGDohOK5pakm3Mw5I0XGHOjNdXxba5mFDVPihJ2d6poijIm9iUr7C2f9xAW8Ub9LiY52IS5uy2g7S8WLm7igHOiUf9satzYf4ssqib5Agq7yBlC49DdCjqX5+7jwIDAQABo1MwUTAdBgNVHQ4EFgQUm8ZskqZtl1TohVf1jjP1y2B+SHgwHwYDVR0jBBgwFoAUm8ZskqZtl1TohVf1jjP1y2B+SHgwDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0BAQsFAAOBgQCVq0/LxIJLmiS6DYKegY8BJBt3o3ANqnW2VsTeZ5/roegwvD2FK6wlMDyRaF3AQ2BMI4fF/qBqB7zASHT8YLFFQrRENYYbIoKmsybEb8T9eFFhuliHxht/f/3ID68XnDv/atblf6gMZuJbcpqDfFnmYw7tuc4nJNEMlsVwo4GPbw==";

        private static string Xml(Wniosek wniosek)
        {
            // Serializes through WniosekEkwXml so that two separately built objects can be
            // compared as text.
            var dokument = new WniosekEkwXml();
            dokument.Load(wniosek);
            return dokument.Serialize();
        }

        [Fact]
        public void WydrukPodajeNumeryKsiagWieczystych()
        {
            // A book that already exists prints as its full number, its lp as text, and the
            // section I-SP.
            var wKsiedze = new KsiegaLokaluTypRozszerzony(new KsiegaLokaluTyp { lp = 2, Item = NumerKW(), trescZadania_ISP = "lokal nr 12" });
            Assert.Equal("w ksiedze wieczystej:WA4M/00123456/4", wKsiedze.Wpis);
            Assert.Equal("2", wKsiedze.Lp);
            Assert.Equal("I-SP", wKsiedze.Dzial);

            // A book set up in another application prints as the department code, Dz.KW, the item
            // number and the year.
            var zakladanej = new KsiegaLokaluTypRozszerzony(new KsiegaLokaluTyp { Item = new PozycjaDzKWTyp { kodWydzialu = "WA4M", numerPozycji = "15", rok = "2026" } });
            Assert.Equal("zakładanej we wniosku numer:WA4M/Dz.KW/15/2026", zakladanej.Wpis);
            // An integer Item points to a request of the current application, and the expected
            // text has two spaces before the number.
            Assert.Equal("zakładanej bieżącym wnioskiem w żądaniu numer  3", new KsiegaLokaluTypRozszerzony(new KsiegaLokaluTyp { Item = 3 }).Wpis);
        }
    }
}
