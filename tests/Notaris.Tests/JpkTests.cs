/*
 * Builds a month of invoices and notarial activities in a fresh database and checks the JPK_FA,
 * JPK_V7M and CSV generators against totals worked out by hand. The constructor saves the tax
 * rates, the tax office and the notary, and every test reads the same data back through the
 * notary's id. So each generator is first given the seller, and in most tests the tax office code,
 * before its sale data is loaded for a month. The private helpers save activities, invoice rows
 * and invoices into the shared session. Two static helpers pull elements or decimal amounts out of
 * the produced XML by local name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Xpo;
using FENLETEC.Classes.CSV;
using FENLETEC.Classes.JPK;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using Xunit;
using Uslugodawca = FENLETEC.Classes.FluNH.Entities.Uslugodawca;

namespace Notaris.Tests
{
    /// <summary>Pliki JPK za miesiąc z faktur i czynności w bazie: JPK_FA(4), JPK_V7M(2) i CSV JPK_VAT.</summary>
    [Collection("Baza")]
    public class JpkTests
    {
        /// <summary>
        /// The reporting month. The generators accept any date inside it, as the test that passes
        /// the 15th shows.
        /// </summary>
        private static readonly DateTime Marzec = new DateTime(2026, 3, 1);
        private readonly Session s;
        private readonly XPUslugodawca notariusz;

        /// <summary>Marzec: faktura dla spółki (czynność 1 000 zł z VAT 23% i usługa 2 x 50 zł z VAT 7%), faktura dla osoby bez NIP (300 zł, 23%),
        /// faktura z kwietnia i czynność z marca bez faktury (200 zł, VAT 46 zł).</summary>
        public JpkTests()
        {
            // Each rate gets a fixed Oid because the helpers look rates up by key: 5 is 7% and 7
            // is 23%, so Wiersz(5, ...) makes a 7% row.
            s = BazaDanychTests.CzystaBaza();
            new XPPodatekStawki(s) { Oid = 5, Stawka = 7, Nazwa = "7%", Nazwa_skr = "7" }.Save();
            new XPPodatekStawki(s) { Oid = 7, Stawka = 23, Nazwa = "23%", Nazwa_skr = "23" }.Save();
            // Code 1206 comes back as KodUrzedu in both the XML and the CSV headers.
            var urzad = new XPKodus(s) { Kod = "1206", Nazwa = "URZĄD SKARBOWY KRAKÓW-PODGÓRZE", KodGIIF = "1206", Aktywne_od = new DateTime(2015, 1, 1), Aktywne_do = Vars.GetMaxDate() };
            urzad.Save();
            // The NIP is saved with dashes, and the outputs are expected to carry it as
            // 5260001246.
            var dane = new FENLETEC.Classes.DataBase.Uslugodawca { Imie = "Anna", Nazwisko = "Nowak", Nazwa = "Kancelaria Notarialna Anna Nowak", Adres = "ul. Rynek 1/2, 31-000 Kraków", NIP = "526-000-12-46", Regon = "123456789", Email = "kancelaria@notariusz.pl",
                Wojewodztwo = "małopolskie", Powiat = "Kraków", Gmina = "Kraków", Ulica = "Rynek", NumerDomu = "1", NumerLokalu = "2", Miejscowosc = "Kraków", KodPocztowy = "31-000", poczta = "Kraków", UrzadSkarbowy = urzad.Oid, MailPort = 587 };
            // The assertion treats -2 from executing the generated insert as failure.
            Assert.NotEqual(-2, BD.SExNonQuery(dane.Save()));
            // Reloads the saved seller as an XPO object by taking the highest id, which in the
            // freshly cleared database is the row just inserted.
            notariusz = s.GetObjectByKey<XPUslugodawca>(BD.SExQueryL("SELECT MAX(id_uslugodawcy) FROM uslugodawca"));

            // A group 1 row at 23% whose value comes from the activity added next: 1000 net and,
            // going by the asserted totals, 230 VAT.
            var zCzynnosci = new WierszFaktury { Grupa = 1, StawkaPodatku = Stawka(7) };
            zCzynnosci.Czynnosci.Add(new CzynnoscWierszaFaktury(Czynnosc(1, new DateTime(2026, 3, 5), 1000)));
            zCzynnosci.InitFromCzynnosci(true);
            // First March invoice, to a buyer identified by NIP: the activity row plus 2 x 50 at
            // 7%, so 1100 net, 230 + 7 = 237 VAT and 1337 gross.
            Faktura("1/03/2026", new DateTime(2026, 3, 5), NipPesel.Nip, k => { k.Nazwa = "Budomex sp. z o.o."; k.Nip = "526-000-12-46"; k.Ulica = "ul. Krótka"; k.Numer_domu = "1"; k.Kod_pocztowy = "00-950"; k.Miejscowosc = "Warszawa"; },
                zCzynnosci, Wiersz(5, 2, 50));
            // Second March invoice, to a private buyer with a PESEL: 300 net, 69 VAT, 369 gross.
            Faktura("2/03/2026", new DateTime(2026, 3, 20), NipPesel.Pesel, k => { k.Imie = "Jan"; k.Nazwisko = "Kowalski"; k.Pesel = "80010112345"; k.Ulica = "ul. Długa"; k.Numer_domu = "5"; k.Kod_pocztowy = "31-100"; k.Miejscowosc = "Kraków"; },
                Wiersz(7, 1, 300));
            // April invoice, which no March report may include.
            Faktura("1/04/2026", new DateTime(2026, 4, 2), NipPesel.Pesel, k => { k.Imie = "Ewa"; k.Nazwisko = "Zielińska"; k.Miejscowosc = "Kraków"; }, Wiersz(7, 1, 500));
            // Activity with a fee but no invoice. Only the V7M test adds such activities, where it
            // becomes a row of 200 net and 46 VAT.
            Czynnosc(2, new DateTime(2026, 3, 25), 200);
        }

        private XPPodatekStawki Stawka(long id)
        {
            return s.GetObjectByKey<XPPodatekStawki>(id);
        }

        private XPCzynnosc Czynnosc(long id, DateTime data, double netto)
        {
            var czynnosc = new XPCzynnosc(s) { Id_czynnosci = id, Numer_repertorium = id + "/2026", Strony = "", Tresc = "", Uwagi = "", Tytul = "umowa sprzedaży", Dane_faktury = "", Data = data, Notariusz = notariusz, Status = CzynnoscStatus.Dzisiejszy };
            czynnosc.Save();
            // The fee row uses the activity id as its key. VAT is derived at 23% rounded to cents,
            // e.g. 1000 gives 230 and 200 gives 46.
            new XPOplata(s) { Oid = id, Czynnosc = czynnosc, Wynagrodzenie_notariusza = netto, Podatek_vat = Math.Round(netto * 0.23, 2) }.Save();
            return czynnosc;
        }

        private WierszFaktury Wiersz(long stawka, decimal ilosc, decimal cena)
        {
            // The row's net value is expected to be quantity times unit price, e.g. 2 x 50 = 100.
            var wiersz = new WierszFaktury { StawkaPodatku = Stawka(stawka), IloscEdit = ilosc, NettoJednostkowoEdit = cena, Opis = "sporządzenie projektu umowy" };
            wiersz.InitFromCzynnosci();
            return wiersz;
        }

        private XPFaktura Faktura(string numer, DateTime data, NipPesel nipPesel, Action<XPKlient_archiwum> odbiorca, params WierszFaktury[] wiersze)
        {
            var faktura = new XPFaktura(s);
            faktura.InitDefault();
            faktura.Numer = numer;
            faktura.DataFaktury = data;
            faktura.Uslugodawca = notariusz;
            faktura.NipPesel = nipPesel;
            // The callback fills the buyer's archived data, so each invoice sets only the fields
            // it needs.
            odbiorca(faktura.KlientArchiwum);
            faktura.WierszeEdit.Wiersze.AddRange(wiersze);
            // FromWierszeEdit runs after the rows are added and before Save; the asserted totals
            // depend on the rows belonging to the saved invoice.
            faktura.FromWierszeEdit();
            faktura.Save();
            return faktura;
        }

        private static XElement[] Elementy(string xml, string nazwa)
        {
            // Matches on local name only, so the assertions need not know each schema's namespace.
            // Document order is kept, and the per-invoice assertions rely on it.
            return XDocument.Parse(xml).Descendants().Where(e => e.Name.LocalName == nazwa).ToArray();
        }

        private static decimal[] Kwoty(string xml, string nazwa)
        {
            // Amounts are parsed with the invariant culture because the XML uses a dot as the
            // decimal separator.
            return Elementy(xml, nazwa).Select(e => decimal.Parse(e.Value, CultureInfo.InvariantCulture)).ToArray();
        }

        [Fact]
        public void FakturyMiesiacaDajaPoprawnyJpkFaZSumamiKontrolnymi()
        {
            var jpk = new JpkFaXml1();
            jpk.SetUslugodawca(Uslugodawca.GetById(notariusz.Id_uslugodawcy));
            jpk.SetUS(notariusz.KodUS);
            // The 15th of March still yields the whole month, 2026-03-01 to 2026-03-31 as checked
            // below, and the April invoice stays out.
            jpk.SetSellData(Marzec.AddDays(14), notariusz.Id_uslugodawcy);

            string xml = jpk.ToXmlString();
            // The failure message joins the schema validation errors with the generator's own
            // errors.
            Assert.True(jpk.Validate(), jpk.ValidationErr + jpk.Err);
            Assert.Equal(new[] { "1/03/2026", "2/03/2026" }, Elementy(xml, "P_2A").Select(e => e.Value));
            // Gross per invoice: 1100 + 237 = 1337 and 300 + 69 = 369.
            Assert.Equal(new[] { 1337m, 369m }, Kwoty(xml, "P_15"));
            // Three rows in all: two on the first invoice and one on the second.
            Assert.Equal(new[] { "2", "3" }, new[] { Elementy(xml, "LiczbaFaktur").Single().Value, Elementy(xml, "LiczbaWierszyFaktur").Single().Value });
            // 1706 is the sum of the gross amounts, while the row total of 1400 is net.
            Assert.Equal(1706m, Kwoty(xml, "WartoscFaktur").Single());
            Assert.Equal(1400m, Kwoty(xml, "WartoscWierszyFaktur").Single());
            Assert.Equal(1400m, Kwoty(xml, "P_11").Sum());
            // Row rates in document order: the activity row at 23%, the 2 x 50 row at 7%, and the
            // private buyer's row at 23%.
            Assert.Equal(new[] { "23", "7", "23" }, Elementy(xml, "P_12").Select(e => e.Value));
            // Only the NIP buyer gets P_5B, with the dashes removed.
            Assert.Equal(new[] { "5260001246" }, Elementy(xml, "P_5B").Select(e => e.Value));
            Assert.Equal(new[] { "2026-03-01", "2026-03-31", "1206" }, new[] { "DataOd", "DataDo", "KodUrzedu" }.Select(n => Elementy(xml, n).Single().Value));
            // 306 = 237 + 69.
            Assert.Equal(new[] { 1400m, 306m }, new[] { jpk.Netto, jpk.Podatek });
        }

        [Fact]
        public void JpkFaBezOkresuWNaglowkuNiePrzechodziWalidacji()
        {
            var jpk = new JpkFaXml1();
            jpk.SetUslugodawca(Uslugodawca.GetById(notariusz.Id_uslugodawcy));
            jpk.SetUS(notariusz.KodUS);

            // Without SetSellData the header has no period, and the validation error names DataOd.
            Assert.False(jpk.Validate());
            Assert.Contains("DataOd", jpk.ValidationErr);
        }

        [Fact]
        public void KorektaFakturyZPoprzedniegoMiesiacaOdejmujeJejWiersze()
        {
            // February invoice of 500 net at 23%, outside the reported month.
            var lutowa = Faktura("5/02/2026", new DateTime(2026, 2, 20), NipPesel.Pesel, k => { k.Imie = "Ewa"; k.Nazwisko = "Zielińska"; k.Miejscowosc = "Kraków"; }, Wiersz(7, 1, 500));
            var korekta = Faktura("K/1/03/2026", new DateTime(2026, 3, 28), NipPesel.Pesel, k => { k.Imie = "Ewa"; k.Nazwisko = "Zielińska"; k.Miejscowosc = "Kraków"; }, Wiersz(7, 1, 400));
            // The link to the corrected invoice is set after the first Save, so the invoice is
            // saved again.
            korekta.FKorygowana = lutowa;
            korekta.Save();

            var jpk = new JpkFaXml1();
            jpk.SetUslugodawca(Uslugodawca.GetById(notariusz.Id_uslugodawcy));
            jpk.SetUS(notariusz.KodUS);
            jpk.SetSellData(Marzec, notariusz.Id_uslugodawcy);

            string xml = jpk.ToXmlString();
            Assert.True(jpk.Validate(), jpk.ValidationErr + jpk.Err);
            var faktura = Elementy(xml, "Faktura").Last();
            Assert.Equal(new[] { "K/1/03/2026", "KOREKTA", "5/02/2026", "2026-02" }, new[] { "P_2A", "RodzajFaktury", "NrFaKorygowanej", "OkresFaKorygowanej" }.Select(n => faktura.Elements().Single(e => e.Name.LocalName == n).Value));
            // After the three March rows, the correction lists the original row negated and then
            // its new row: -500 and 400.
            Assert.Equal(new[] { -500m, 400m }, Kwoty(xml, "P_11").Skip(3));
            // (400 - 500) x 1.23 = -123 gross.
            Assert.Equal(-123m, Kwoty(xml, "P_15").Last());
            // 1706 - 123 = 1583.
            Assert.Equal(1706m - 123m, Kwoty(xml, "WartoscFaktur").Single());
        }

        [Fact]
        public void SprzedazMiesiacaDajePoprawnyJpkV7MZSumamiEwidencji()
        {
            var jpk = new JpkVatXml2();
            jpk.SetUslugodawca(Uslugodawca.GetById(notariusz.Id_uslugodawcy));
            jpk.SetSellData(Marzec, notariusz.Id_uslugodawcy);
            // Activities without an invoice are added separately. The one of 25 March becomes the
            // third row, with 200 net and 46 VAT.
            jpk.AddWEW(JpkVatXml2.GetNieZafakturowaneData(Marzec, notariusz.Id_uslugodawcy));

            Assert.True(jpk.Validate(), jpk.ValidationErr + jpk.Err);
            string xml = jpk.Serialize();
            // The uninvoiced activity row carries BRAK as its document number, and only the NIP
            // buyer has a contractor number.
            Assert.Equal(new[] { "1/03/2026", "2/03/2026", "BRAK" }, Elementy(xml, "DowodSprzedazy").Select(e => e.Value));
            Assert.Equal(new[] { "5260001246", "BRAK", "BRAK" }, Elementy(xml, "NrKontrahenta").Select(e => e.Value));
            // One row per invoice: the first invoice's 1000 and 100 are reported together as 1100
            // net with 237 VAT.
            Assert.Equal(new[] { 1100m, 300m, 200m }, Kwoty(xml, "K_19"));
            Assert.Equal(new[] { 237m, 69m, 46m }, Kwoty(xml, "K_20"));
            // 1600 = 1400 + 200 and 352 = 306 + 46. The header's output tax must equal the tax
            // sum.
            Assert.Equal(new[] { 1600m, 352m }, new[] { jpk.Netto, jpk.Podatek });
            Assert.Equal(jpk.Podatek, Kwoty(xml, "PodatekNalezny").Single());
            Assert.Equal(new[] { "3", "2026", "3" }, new[] { "LiczbaWierszySprzedazy", "Rok", "Miesiac" }.Select(n => Elementy(xml, n).Single().Value));
            // Declaration amounts are written without decimals.
            Assert.Equal(new[] { "1600", "352" }, new[] { "P_19", "P_20" }.Select(n => Elementy(xml, n).Single().Value));
        }

        [Fact]
        public void SprzedazMiesiacaWCsvWracaPrzezCzytnikCsv()
        {
            var csv = new JpkFileCsv();
            csv.SetUslugodawca(FENLETEC.Classes.DataBase.Uslugodawca.Create(notariusz.Id_uslugodawcy));
            csv.SetUS(notariusz.KodUS);
            csv.SetSellData(Marzec, notariusz.Id_uslugodawcy);
            // The CSV takes its file name from GetXMLFileName and is written to the temp folder.
            string plik = Path.Combine(Path.GetTempPath(), csv.GetXMLFileName(Marzec));
            csv.Write(plik);

            var wiersze = new List<JpkCsvRow>();
            using (var czytnik = new CsvFileReader(plik))
            {
                czytnik.SetDelimiters(";");
                // A new row object is made for each read, because ReadRow fills the row passed in
                // and the list keeps references to it.
                for (var wiersz = new JpkCsvRow(); czytnik.ReadRow(wiersz); wiersz = new JpkCsvRow())
                    wiersze.Add(wiersz);
            }
            // The file is removed before the assertions, so a failing assertion leaves no file
            // behind.
            File.Delete(plik);

            // Seven rows: field names, form header and seller at indexes 0 to 2, sales rows at 4
            // and 5, and the control row at 6.
            Assert.Equal(7, wiersze.Count);
            // The first row starts with the JpkFieldEnum names in declaration order.
            Assert.Equal(Enum.GetNames(typeof(JpkFieldEnum)), wiersze[0].Take(Enum.GetNames(typeof(JpkFieldEnum)).Length));
            Assert.Equal(new[] { "JPK_VAT", "2026-03-01", "2026-03-31", "1206" }, new[] { JpkFieldEnum.KodFormularza, JpkFieldEnum.DataOd, JpkFieldEnum.DataDo, JpkFieldEnum.KodUrzedu }.Select(wiersze[1].ValueGet));
            Assert.Equal(new[] { "5260001246", "Kancelaria Notarialna Anna Nowak" }, new[] { wiersze[2].ValueGet(JpkFieldEnum.NIP), wiersze[2].ValueGet(JpkFieldEnum.PelnaNazwa) });
            var pl = CultureInfo.GetCultureInfo("pl-PL");
            // CSV amounts use Polish number formatting, so they are parsed with pl-PL.
            decimal kwota(JpkCsvRow w, JpkFieldEnum pole) => decimal.Parse(w.ValueGet(pole), NumberStyles.Number, pl);
            Assert.Equal(new[] { "1/03/2026", "2/03/2026" }, wiersze.Skip(4).Take(2).Select(w => w.ValueGet(JpkFieldEnum.DowodSprzedazy)));
            // In the CSV the missing contractor number is a lowercase brak, and the generator also
            // records it in Errors, which is checked at the end.
            Assert.Equal(new[] { "5260001246", "brak" }, wiersze.Skip(4).Take(2).Select(w => w.ValueGet(JpkFieldEnum.NrKontrahenta)));
            // Street and house number, then postal code and town. The exact spacing and comma are
            // asserted.
            Assert.Equal("ul. Krótka 1  ,00-950 Warszawa", wiersze[4].ValueGet(JpkFieldEnum.AdresKontrahenta));
            // Unlike the V7M, the CSV splits the first invoice by rate: 7% in K_17 and K_18 (100
            // and 7), 23% in K_19 and K_20 (1000 and 230).
            Assert.Equal(new[] { 100m, 7m, 1000m, 230m, 300m, 69m }, new[] { JpkFieldEnum.K_17, JpkFieldEnum.K_18, JpkFieldEnum.K_19, JpkFieldEnum.K_20 }.Select(p => kwota(wiersze[4], p))
                .Concat(new[] { JpkFieldEnum.K_19, JpkFieldEnum.K_20 }.Select(p => kwota(wiersze[5], p))));
            // Only the two invoices are counted, with 306 VAT, since no uninvoiced activities are
            // added to the CSV.
            Assert.Equal(new[] { 2m, 306m }, new[] { kwota(wiersze[6], JpkFieldEnum.LiczbaWierszySprzedazy), kwota(wiersze[6], JpkFieldEnum.PodatekNalezny) });
            Assert.Contains("2/03/2026 ;pole NrKontrahenta puste", csv.Errors);
        }

        [Fact]
        public void JpkFaBezPrzedstawicielaPodatnikaNieMaPolP_21ABC()
        {
            var jpk = new JpkFaXml1();
            jpk.SetUslugodawca(Uslugodawca.GetById(notariusz.Id_uslugodawcy));
            jpk.SetUS(notariusz.KodUS);
            jpk.SetSellData(Marzec, notariusz.Id_uslugodawcy);

            string xml = jpk.ToXmlString();
            // Both March invoices carry P_21 as false.
            Assert.Equal(new[] { "false", "false" }, Elementy(xml, "P_21").Select(e => e.Value));
            Assert.Empty(new[] { "P_21A", "P_21B", "P_21C" }.SelectMany(n => Elementy(xml, n)));
        }

        [Fact]
        public void SprzedazWCsvMaDatyFakturBezGodziny()
        {
            var csv = new JpkFileCsv();
            csv.SetUslugodawca(FENLETEC.Classes.DataBase.Uslugodawca.Create(notariusz.Id_uslugodawcy));
            csv.SetUS(notariusz.KodUS);
            csv.SetSellData(Marzec, notariusz.Id_uslugodawcy);
            string plik = Path.Combine(Path.GetTempPath(), csv.GetXMLFileName(Marzec));
            csv.Write(plik);

            var wiersze = new List<JpkCsvRow>();
            using (var czytnik = new CsvFileReader(plik))
            {
                czytnik.SetDelimiters(";");
                for (var wiersz = new JpkCsvRow(); czytnik.ReadRow(wiersz); wiersz = new JpkCsvRow())
                    wiersze.Add(wiersz);
            }
            File.Delete(plik);

            // Issue and sale dates follow the invoice date and carry no time part.
            Assert.Equal(new[] { "2026-03-05", "2026-03-20" }, wiersze.Skip(4).Take(2).Select(w => w.ValueGet(JpkFieldEnum.DataWystawienia)));
            Assert.Equal(new[] { "2026-03-05", "2026-03-20" }, wiersze.Skip(4).Take(2).Select(w => w.ValueGet(JpkFieldEnum.DataSprzedazy)));
        }

        [Fact]
        public void FakturyInnegoNotariuszaNieWchodzaDoJpkNotariusza()
        {
            var drugi = new XPUslugodawca(s) { Imie = "Piotr", Nazwisko = "Zieliński" };
            drugi.Save();
            // The helper assigns the test notary, so the invoice is then moved to the second
            // notary and saved again.
            var obca = Faktura("7/03/2026", new DateTime(2026, 3, 10), NipPesel.Pesel, k => { k.Imie = "Ewa"; k.Nazwisko = "Zielińska"; k.Miejscowosc = "Kraków"; }, Wiersz(7, 1, 500));
            obca.Uslugodawca = drugi;
            obca.Save();

            var fa = new JpkFaXml1();
            fa.SetUslugodawca(Uslugodawca.GetById(notariusz.Id_uslugodawcy));
            fa.SetUS(notariusz.KodUS);
            fa.SetSellData(Marzec, notariusz.Id_uslugodawcy);
            var vat = new JpkVatXml2();
            vat.SetUslugodawca(Uslugodawca.GetById(notariusz.Id_uslugodawcy));
            vat.SetSellData(Marzec, notariusz.Id_uslugodawcy);
            var csv = new JpkFileCsv();
            csv.SetUslugodawca(FENLETEC.Classes.DataBase.Uslugodawca.Create(notariusz.Id_uslugodawcy));
            csv.SetUS(notariusz.KodUS);
            csv.SetSellData(Marzec, notariusz.Id_uslugodawcy);

            Assert.Equal(new[] { "1/03/2026", "2/03/2026" }, Elementy(fa.ToXmlString(), "P_2A").Select(e => e.Value));
            Assert.Equal(new[] { "1/03/2026", "2/03/2026" }, Elementy(vat.Serialize(), "DowodSprzedazy").Select(e => e.Value));
            // The same 1400 net and 306 VAT as without the other notary's invoice, in both XML
            // generators.
            Assert.Equal(new[] { 1400m, 306m, 1400m, 306m }, new[] { fa.Netto, fa.Podatek, vat.Netto, vat.Podatek });
            // Compared to two decimal places.
            Assert.Equal(306, csv.SumVat, 2);
        }
    }
}
