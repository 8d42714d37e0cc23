/*
 * Tests GIIF transaction cards in their three versions (TrNotarialna, TrNotarialna1, TrTransfer).
 * CzynnoscZDwiemaStronami saves an operation the way the program does, each notarial card is
 * filled from it by Init, the remaining form fields are set with dictionary values through
 * FindValueDesc, and the XML is checked against the schema with Validate. The transfer card is
 * built by hand without the database. Cards of every version are also saved through XPO and read
 * back in a new session. The "Baza" collection keeps these tests serial, because each one clears
 * the database.
 */
using System.Linq;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.GiiF;
using FENLETEC.DB;
using Xunit;
using TrNot = FENLETEC.Classes.GiiF.TrNotarialna;
using TrNot1 = FENLETEC.Classes.GiiF.TrNotarialna1;
using TrTra = FENLETEC.Classes.GiiF.TrTransfer;

namespace Notaris.Tests
{
    /// <summary>Karty transakcji GIIF: dokument XML z czynności, walidacja schematem, słowniki.</summary>
    [Collection("Baza")]
    public class GiifTests
    {
        /// <summary>Czynność z dwiema stronami zapisana tak, jak zapisuje ją program: osoba z PESEL, adresem i dowodem oraz spółka z NIP i KRS.</summary>
        internal static long CzynnoscZDwiemaStronami(params KlientArchiwum[] inni)
        {
            // The database is cleared first, so the returned id belongs to the only operation
            // saved.
            BazaDanychTests.CzystaBaza();
            var czynnosc = new CzynnoscRepertorium();
            czynnosc.Dane.Tytul = "umowa sprzedaży lokalu";
            // One fee carries the subject value and the GIIF title and disposition codes that the
            // card takes over.
            czynnosc.Oplaty.Add(new Oplata { WartoscPrzedmiotu = 450000, GiifTytul = "SPRZ", GiifDyspozycja = "O" });
            czynnosc.Klienci.Add(new KlientArchiwum { Imie = "Jan", Nazwisko = "Kowalski", Pesel = "80010112345", Ulica = "ul. Długa", NumerDomu = "5", NumerLokalu = "3", KodPocztowy = "31-100", Miejscowosc = "Kraków", Kraj = "PL", NumerDokumentuTożsamości = "ABC123456" });
            czynnosc.Klienci.Add(new KlientArchiwum { Nazwa = "Budomex sp. z o.o.", NIP = "5260001246", Krs = "0000123456", Ulica = "ul. Krótka", NumerDomu = "1", KodPocztowy = "00-950", Miejscowosc = "Warszawa", Kraj = "PL" });
            // Extra clients, such as a buyer's spouse, are added after the two fixed parties.
            foreach (var klient in inni)
                czynnosc.Klienci.Add(klient);
            // The last-id counters are loaded before Save builds the SQL and saved again after it
            // runs, so the ids used stay recorded.
            var ostatnie = new OstatnieId();
            ostatnie.Load();
            // SExNonQuery returns -2 when the statement fails.
            Assert.NotEqual(-2, BD.SExNonQuery(czynnosc.Save(ostatnie)));
            ostatnie.Save();
            return czynnosc.Dane.IdCzynnosci;
        }

        /// <summary>Karta z czynności, uzupełniona jak na formularzu karty: przedmiot (lokal) i charakter stron.</summary>
        internal static TrNot.TrNotXml KartaNotarialna(bool zeStronami = true)
        {
            var tr = new TrNot.TrNotarialna();
            // Init reads the saved operation, and its single fee becomes the card's only subject.
            tr.Init(CzynnoscZDwiemaStronami());
            var przedmiot = tr.Przedmioty.Single();
            // Sets the share sold to 1/1.
            przedmiot.ZbywanyUdzialLicznik = przedmiot.ZbywanyUdzialMianownik = "1";
            przedmiot.WartoscPrzedmiotu = tr.Kwota;
            // FindValueDesc takes the property through the lambda and a code (3 here), and returns
            // the matching dictionary value for that field.
            przedmiot.PrzedmiotTyp = GiiFDict.Notarialny.FindValueDesc(() => przedmiot.PrzedmiotTyp, 3);
            // Natural persons get the character code "N" and the rest "Z".
            przedmiot.DanePodmiotu.ForEach(p => p.Zleceniodawca.Charakter = GiiFDict.Notarialny.FindValueDesc(() => p.Zleceniodawca.Charakter, p.Zleceniodawca is TrNot.ZleceniodawcaOsFizyczna ? "N" : "Z"));
            // Clearing the parties makes the card invalid on purpose.
            if (!zeStronami)
                przedmiot.DanePodmiotu.Clear();
            // NrSekwJs uses the same value the dictionary lists for nrSekwJs.
            var xml = new TrNot.TrNotXml { NipIO = "5260001246", NrSekwJs = "1206" };
            xml.Transakcje.Add(tr);
            return xml;
        }

        [Fact]
        public void KartaNotarialnaZDwiemaStronamiPrzechodziWalidacje()
        {
            var xml = KartaNotarialna();
            // Serialized separately so the text can be checked for the currency, PESEL and NIP
            // elements.
            string dokument = xml.Serialize();
            Assert.True(xml.Validate(), xml.ValidationErr + xml.Err);
            Assert.Contains("<KodWalutyTr>PLN</KodWalutyTr>", dokument);
            Assert.Contains("80010112345</PESEL>", dokument);
            Assert.Contains("5260001246</PodmiotNIP>", dokument);
        }

        [Fact]
        public void KartaNotarialna1ZDwiemaStronamiPrzechodziWalidacje()
        {
            var tr = new TrNot1.TrNotarialna();
            tr.Init(CzynnoscZDwiemaStronami());
            // Version 1 keeps its parties in Podmioty, and every one gets the character "S".
            tr.Podmioty.ForEach(p => p.Charakter = GiiFDict.Notarialny.FindValueDesc(() => p.Charakter, "S"));
            var xml = new TrNot1.TrNotXml { NipIO = "5260001246" };
            xml.Transakcje.Add(tr);
            Assert.True(xml.Validate(), xml.ValidationErr + xml.Err);
        }

        [Fact]
        public void KartaNotarialna1ZMalzonkamiKupujacymiPrzechodziWalidacje()
        {
            var tr = new TrNot1.TrNotarialna();
            // The spouse is a second natural person at the same address as the first buyer.
            tr.Init(CzynnoscZDwiemaStronami(new KlientArchiwum { Imie = "Anna", Nazwisko = "Kowalska", Pesel = "82020212345", Ulica = "ul. Długa", NumerDomu = "5", NumerLokalu = "3", KodPocztowy = "31-100", Miejscowosc = "Kraków", Kraj = "PL", NumerDokumentuTożsamości = "ABD654321" }));
            tr.Podmioty.ForEach(p => p.Charakter = GiiFDict.Notarialny.FindValueDesc(() => p.Charakter, p is TrNot1.ZleceniodawcaOsFizyczna ? "N" : "Z"));
            var xml = new TrNot1.TrNotXml { NipIO = "5260001246" };
            xml.Transakcje.Add(tr);
            Assert.True(xml.Validate(), xml.ValidationErr + xml.Err);
            // ToKartaTr puts both natural persons under one party entry with character "N", which
            // then holds two items.
            Assert.Equal(2, tr.ToKartaTr().DanePodmiotu.Single(d => d.charakterPodmiotu == "N").Items.Length);
        }

        [Fact]
        public void KartaTransferuZDwiemaStronamiPrzechodziWalidacje()
        {
            var tr = new TrTra.TrTransfer { Identifikator = "1/2026 1", Kwota = 10000, Tytul = "zapłata ceny" };
            tr.KodWaluty = GiiFDict.Transfer.FindValueDesc(() => tr.KodWaluty, "PLN");
            tr.KodRodzaju = GiiFDict.Transfer.FindValueDesc(() => tr.KodRodzaju, "01");
            tr.Dyspozycja = GiiFDict.Transfer.FindValueDesc(() => tr.Dyspozycja, "O");
            var zleceniodawca = new TrTra.ZleceniodawcaOsFizyczna();
            zleceniodawca.Osoba.ImiePierwsze = "Jan";
            zleceniodawca.Osoba.Nazwisko = "Kowalski";
            zleceniodawca.Osoba.PESEL = "80010112345";
            // Identity document type "DO" from the transfer dictionary.
            zleceniodawca.Osoba.RodzajDokumentu = GiiFDict.Transfer.FindValueDesc(() => zleceniodawca.Osoba.RodzajDokumentu, "DO");
            zleceniodawca.Osoba.SeriaINumerDokumentu = "ABC123456";
            zleceniodawca.Osoba.AdresZamieszkania.KodPL = "31-100";
            zleceniodawca.Osoba.AdresZamieszkania.Miejscowosc = "Kraków";
            tr.Podmioty.Add(zleceniodawca);
            var beneficjent = new TrTra.BeneficjentOsPrawna();
            beneficjent.Osoba.NazwaPodmiotu = "Budomex sp. z o.o.";
            beneficjent.Osoba.NIP = "5260001246";
            tr.Podmioty.Add(beneficjent);
            var xml = new TrTra.TrTraXml { NipIO = "5260001246" };
            xml.Transakcje.Add(tr);
            Assert.True(xml.Validate(), xml.ValidationErr + xml.Err);
        }

        [Fact]
        public void KartaBezStronNiePrzechodziWalidacji()
        {
            var xml = KartaNotarialna(false);
            // A card with no parties fails, and the message names DanePodmiotu.
            Assert.False(xml.Validate());
            Assert.Contains("DanePodmiotu", xml.ValidationErr);
        }

        [Fact]
        public void KartyKazdejWersjiZapisaneWracajaZBazy()
        {
            // CzystaBaza returns the session in which the cards are saved.
            var s = BazaDanychTests.CzystaBaza();
            var notarialna = new TrNot.TrNotarialna { NumerRepertorium = "1/2026", NumerCzynnosci = "1" };
            var notarialna1 = new TrNot1.TrNotarialna { NumerRepertorium = "2/2026", NumerCzynnosci = "2" };
            var transfer = new TrTra.TrTransfer { Identifikator = "3/2026 3", Kwota = 10000 };
            // Each version goes through the Transakcja property of the same persistent class.
            foreach (FENLETEC.Classes.GiiF.Transakcja.TransakcjaBase t in new FENLETEC.Classes.GiiF.Transakcja.TransakcjaBase[] { notarialna, notarialna1, transfer })
                new FENLETEC.Classes.XPO.Database.XPGiifTransakcja(s) { Transakcja = t }.Save();

            // Read in a fresh session and ordered by Oid, so the list keeps the save order, and
            // IsType checks that each concrete type came back.
            var zapisane = new DevExpress.Xpo.XPCollection<FENLETEC.Classes.XPO.Database.XPGiifTransakcja>(FENLETEC.Classes.XPO.XPDB.NotarisXDB.SesionNew()).OrderBy(x => x.Oid).Select(x => x.Transakcja).ToList();
            Assert.Equal("1/2026", Assert.IsType<TrNot.TrNotarialna>(zapisane[0]).NumerRepertorium);
            Assert.Equal("2/2026", Assert.IsType<TrNot1.TrNotarialna>(zapisane[1]).NumerRepertorium);
            Assert.Equal(10000, Assert.IsType<TrTra.TrTransfer>(zapisane[2]).Kwota);
        }

        [Fact]
        public void SlownikiDajaKodyIOpisyFormularzaKarty()
        {
            Assert.Contains(GiiFDict.Notarialny.GetValues("TTytulTr"), v => v.ValueO.Equals("SPRZ") && v.Description == "UMOWA SPRZEDAŻY");
            // The disposition codes differ between dictionaries: the notarial one gives O and P,
            // the transfer one O and E.
            Assert.Equal(new[] { "O", "P" }, GiiFDict.Notarialny.GetValues("TSposobWydaniaDyspTr").Select(v => v.ValueO));
            Assert.Equal(new[] { "O", "E" }, GiiFDict.Transfer.GetValues("TSposobWydaniaDyspTr").Select(v => v.ValueO));
            // ValueO is typed object, so the expected item codes are boxed ints in an object
            // array.
            Assert.Equal(new object[] { 1, 3, 7 }, GiiFDict.Notarialny.GetValues("TDanePrzedmiotu.IdSlPrzedmiotTyp").Select(v => v.ValueO));
            Assert.Contains(GiiFDict.Notarialny.GetValues("TKodWalutyTr"), v => v.ValueO.Equals("PLN"));
            Assert.Equal("1206", GiiFDict.Notarialny.List.Find(x => x.Typ == "nrSekwJs").Values.First().ValueO);
        }
    }
}
