/*
 * Round-trips notarial register data through a freshly created database named notaris_proba. xUnit
 * runs the constructor before each test and Dispose after it. Every test therefore gets a new
 * database built by Program.Start and one XPO session s, and afterwards the configuration points
 * back at fenletec. Records are saved either as SQL text returned by Save and run through
 * BD.SExNonQuery, or as XPO objects saved in s and read again through a second session.
 * ZapiszCzynnosc is shared with SzczegolyCzynnosciTests to seed activities.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.FluNH;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using Xunit;
using Uslugodawca = FENLETEC.Classes.DataBase.Uslugodawca;

namespace Notaris.Tests
{
    /// <summary>Rejestr czynności zapisywany bezpośrednio przez SQL (BD.SBD), na bazie o innej nazwie niż fenletec, której tabele zrobił start programu.</summary>
    [Collection("Baza")]
    public class RejestrTests : IDisposable
    {
        /// <summary>
        /// XPO session on the test database, opened only after Start has set XPDB.NotarisXDB.
        /// </summary>
        private readonly Session s;

        public RejestrTests()
        {
            // The configuration is saved and reloaded before any SQL runs, so BD.SBD and Start
            // work with the database name notaris_proba.
            RepertoriumConfiguration.Baza = "notaris_proba";
            RepertoriumConfiguration.Save();
            RepertoriumConfiguration.Load();
            // Dropping before creating gives each test an empty database; the returned status of
            // both calls is not checked.
            BD.SExNonQuery("DROP DATABASE notaris_proba");
            BD.SExNonQuery("CREATE DATABASE notaris_proba");
            // Reset here and again in Dispose, so Start and the tests that follow begin with both
            // static handles unset.
            XPDB.NotarisXDB = null;
            FluDB.NotarisFDB = null;
            // Start must succeed here; s is taken from the XPDB.NotarisXDB it leaves set.
            Assert.True(Notaris.Example.Program.Start());
            s = XPDB.NotarisXDB.SesionNew();
        }

        public void Dispose()
        {
            // Restores the default database name, writes it to file and reads it back, then
            // deletes the repertorium.ini under EdytorConfiguration.SavePath.
            RepertoriumConfiguration.Baza = "fenletec";
            RepertoriumConfiguration.Save();
            RepertoriumConfiguration.Load();
            File.Delete(Path.Combine(EdytorConfiguration.SavePath, "repertorium.ini"));
            XPDB.NotarisXDB = null;
            FluDB.NotarisFDB = null;
        }

        /// <summary>
        /// Shorthand for an activity dated today that starts a new fee family (rodzina 0).
        /// </summary>
        private static CzynnoscRepertorium ZapiszCzynnosc(string tytul, double wynagrodzenie, params string[] nazwiska)
        {
            return ZapiszCzynnosc(DateTime.Today, 0, tytul, wynagrodzenie, nazwiska);
        }

        /// <summary>Czynność z opłatą i klientami zapisana jak w OperationDetails; rodzina 0 - nowa rodzina opłat.</summary>
        internal static CzynnoscRepertorium ZapiszCzynnosc(DateTime data, long rodzina, string tytul, double wynagrodzenie, params string[] nazwiska)
        {
            // Each call adds one fee with a value of 100000, VAT at 23% of the fee and PCC of 2000
            // marked for the PCC report. It also adds one party per surname, all named Jan with
            // the same PESEL. For example, a fee of 1000 gives VAT of 230.
            var czynnosc = new CzynnoscRepertorium();
            czynnosc.Dane.Tytul = tytul;
            czynnosc.Dane.Data = data;
            czynnosc.Oplaty.Add(new Oplata { WartoscPrzedmiotu = 100000, WynagrodzenieNotariusza = wynagrodzenie, PodatekVAT = wynagrodzenie * 0.23, PodatekOdCzynnosciCywilnoprawnych = 2000, DoZestawieniaPCC = true });
            foreach (string nazwisko in nazwiska)
                czynnosc.Klienci.Add(new KlientArchiwum { Imie = "Jan", Nazwisko = nazwisko, Pesel = "80010112345", StronaCzynnosci = true });

            // Counters are loaded before Save and written back after it, so consecutive calls
            // continue the register numbering; the number checks in the first test rely on this.
            var ostatnie = new OstatnieId();
            ostatnie.Load();
            // Save returns the SQL to run, and a result of -2 from BD.SExNonQuery counts as
            // failure; a nonzero rodzina selects the overload that joins that fee family.
            Assert.NotEqual(-2, BD.SExNonQuery(rodzina == 0 ? czynnosc.Save(ostatnie) : czynnosc.Save(ostatnie, rodzina)));
            ostatnie.Save();
            return czynnosc;
        }

        [Fact]
        public void CzynnosciDostajaKolejneNumeryIWracajaZBazy()
        {
            // Confirms that the direct SQL connection BD.SBD follows the reconfigured database
            // name.
            Assert.Equal("notaris_proba", BD.SBD.BazaDanych);
            var zapisane = new[] { ZapiszCzynnosc("umowa sprzedaży", 1000, "Kowalski", "Nowak"), ZapiszCzynnosc("darowizna", 500, "Wiśniewski"), ZapiszCzynnosc("testament", 200, "Zieliński") };

            // In an empty database the three saves get numbers 1, 2 and 3 of the current year, and
            // the counter stands at 4 afterwards.
            Assert.Equal(new[] { "1/" + DateTime.Today.Year, "2/" + DateTime.Today.Year, "3/" + DateTime.Today.Year }, zapisane.Select(c => c.Dane.NumerRepertorium.ToString()));
            var odczytana = CzynnoscRepertorium.Create(zapisane[0].Dane.IdCzynnosci);
            Assert.Equal("umowa sprzedaży", odczytana.Dane.Tytul);
            Assert.Equal(new[] { "Kowalski", "Nowak" }, odczytana.Klienci.Select(k => k.Nazwisko).OrderBy(n => n));
            Assert.Equal(1000, odczytana.Oplaty.SumWynagrodzenieNotariusza());
            Assert.Contains("umowa sprzedaży", odczytana.ToString());
            Assert.Equal(4, new OstatnieId().NumerRepertorium);

            // All three activities fall on today, so both the one-day list and the seven-day range
            // hold 3.
            var dnia = RepertoriumOperations.Create(DateTime.Today);
            Assert.Equal(3, dnia.Count);
            Assert.Equal(3, RepertoriumOperations.Create(DateTime.Today.AddDays(-7), DateTime.Today).Count);
            // Fees of 1000 + 500 + 200 give 1700; each activity carries PCC of 2000, so today's
            // PCC total is 3 × 2000 = 6000.
            Assert.Equal(1700, zapisane.Sum(c => ListaOplat.Create(c.Dane.IdCzynnosci).SumWynagrodzenieNotariusza()));
            Assert.Equal(6000, ListaOplat.SumaPCCZaOkres(DateTime.Today, DateTime.Today));
        }

        [Fact]
        public void KartyTransakcjiMiesiacaObejmujaTenMiesiacTegoRoku()
        {
            // These are 2 March of this year and of last year; the GIIF list for this March must
            // hold only this year's activity.
            var marzec = new DateTime(DateTime.Today.Year, 3, 2);
            ZapiszCzynnosc(marzec.AddYears(-1), 0, "umowa sprzedaży", 1000, "Kowalski");
            string numer = ZapiszCzynnosc(marzec, 0, "darowizna", 500, "Nowak").Dane.NumerRepertorium.ToString();
            Assert.Equal(new[] { numer }, RepertoriumOperations.CreateGIIF(marzec).Select(o => o.Data.NumerRepertorium));
        }

        [Fact]
        public void RekordyZapisaneWracajaZBazy()
        {
            // The provider is saved through its SQL and read back by the highest id_uslugodawcy.
            var notariusz = new Uslugodawca { Imie = "Anna", Nazwisko = "Nowak", Miejscowosc = "Kraków", NIP = "5260001246", MailPort = 587, KalendarzWidoczny = true };
            Assert.NotEqual(-2, BD.SExNonQuery(notariusz.Save()));
            var odczytany = Uslugodawca.Create(BD.SExQueryL("SELECT MAX(id_uslugodawcy) FROM uslugodawca"));
            Assert.Equal(new object[] { "Anna", "Nowak", "Kraków", "5260001246", 587, true }, new object[] { odczytany.Imie, odczytany.Nazwisko, odczytany.Miejscowosc, odczytany.NIP, odczytany.MailPort, odczytany.KalendarzWidoczny });

            var dane = new UslugodawcaDaneDB();
            dane.Dane.Imie = "Piotr";
            dane.Dane.Nazwisko = "Zastępca";
            // OsobaGiiF1 goes to its own table osoba_giif, which is checked directly by SQL after
            // Save returns 1.
            dane.Dane.OsobaGiiF1 = new OsobaGIIF(0, 0, "Ewa", "Kowalska", "sekretarka", "", "", "", "");
            Assert.Equal(1, dane.Save());
            var daneOdczytane = new UslugodawcaDaneDB();
            daneOdczytane.Read(dane.Dane.IdUslugodawcy);
            Assert.Equal("Zastępca", daneOdczytane.Dane.Nazwisko);
            Assert.Equal("Kowalska", BD.SExQueryS("SELECT nazwisko FROM osoba_giif"));

            var terc = new TercDaneDB();
            terc.Dane.Kod = "1261011";
            terc.Dane.Nazwa = "Kraków";
            terc.Save();
            var tercOdczytany = new TercDaneDB();
            tercOdczytany.Read(terc.Dane.IdTerc);
            Assert.Equal("1261011 Kraków", tercOdczytany.Dane.Kod + " " + tercOdczytany.Dane.Nazwa);

            // Rates stored for table 12 are read back both as a KursEuro object (doubles) and
            // through KursEuro.Kurs with the codes EU and USD (decimals).
            KursEuro.DodajDoBazy(12, DateTime.Today, 4.31, 3.95);
            var kurs = new KursEuro(DateTime.Today);
            Assert.Equal(new object[] { 12, 4.31, 3.95 }, new object[] { kurs.NrTabeliMBP, kurs.WartoscEURO, kurs.WartoscUSD });
            Assert.Equal(new[] { 4.31m, 3.95m }, new[] { KursEuro.Kurs(DateTime.Today, "EU"), KursEuro.Kurs(DateTime.Today, "USD") });

            var faktura = new Faktura { IdUslugodawcy = 1, IdKlienta = 2, DataFaktury = DateTime.Today, FormaZaplaty = "przelew" };
            // The invoice is saved with a fresh, unloaded OstatnieId and read back by the highest
            // id_faktury.
            Assert.NotEqual(-2, BD.SExNonQuery(faktura.Save(new OstatnieId())));
            var fakturaOdczytana = Faktura.Create(BD.SExQueryL("SELECT MAX(id_faktury) FROM faktura"));
            Assert.Equal(new object[] { "przelew", DateTime.Today }, new object[] { fakturaOdczytana.FormaZaplaty, fakturaOdczytana.DataFaktury });

            var czynnosc = ZapiszCzynnosc("pełnomocnictwo", 100, "Kowalski");
            Assert.Equal(new[] { "Kowalski" }, ListaKlientowArchiwum.Create(czynnosc.Dane.IdCzynnosci).Select(k => k.Nazwisko));
            // Without an id, the archive client list covers the whole database; each test starts
            // with a new database, so only Kowalski is in it.
            Assert.Equal(new[] { "Kowalski" }, ListaKlientowArchiwum.Create().Select(k => k.Nazwisko));
        }

        [Fact]
        public void OsobyGiifNowychUslugodawcowWracajaPrzyKazdymZNich()
        {
            // Two providers are saved one after the other, and the second has only a first GIIF
            // person. On reading, its OsobaGiiF2 must stay null and the first provider's two
            // people must stay with the first provider.
            var pierwszy = new UslugodawcaDaneDB();
            pierwszy.Dane.Nazwisko = "Nowak";
            pierwszy.Dane.OsobaGiiF1 = new OsobaGIIF(0, 0, "Ewa", "Kowalska", "sekretarka", "", "", "", "");
            pierwszy.Dane.OsobaGiiF2 = new OsobaGIIF(0, 0, "Jan", "Zieliński", "aplikant", "", "", "", "");
            Assert.Equal(1, pierwszy.Save());
            var drugi = new UslugodawcaDaneDB();
            drugi.Dane.Nazwisko = "Wiśniewski";
            drugi.Dane.OsobaGiiF1 = new OsobaGIIF(0, 0, "Piotr", "Mazur", "sekretarz", "", "", "", "");
            Assert.Equal(1, drugi.Save());

            var odczytany = new UslugodawcaDaneDB();
            odczytany.Read(pierwszy.Dane.IdUslugodawcy);
            Assert.Equal(new[] { "Kowalska", "Zieliński" }, new[] { odczytany.Dane.OsobaGiiF1.Nazwisko, odczytany.Dane.OsobaGiiF2.Nazwisko });
            odczytany = new UslugodawcaDaneDB();
            odczytany.Read(drugi.Dane.IdUslugodawcy);
            Assert.Equal("Mazur", odczytany.Dane.OsobaGiiF1.Nazwisko);
            Assert.Null(odczytany.Dane.OsobaGiiF2);
        }

        [Fact]
        public void FakturaZaTrzyCzynnosciZachowujeKwotyPoPonownymOtwarciu()
        {
            // This rate has a fixed Oid of 7 at 23% and is shared by the invoice row and by each
            // fee.
            var vat = new XPPodatekStawki(s) { Oid = 7, Stawka = 23, Nazwa = "23%", Nazwa_skr = "23" };
            vat.Save();
            var wiersz = new WierszFaktury { Grupa = 1, StawkaPodatku = vat };
            // Per-activity VAT is rounded to cents: 230 + 230 + 161.36 (701.55 × 0.23 = 161.3565)
            // = 621.36, with netto 2701.55 and brutto 3322.91. Rounding 2701.55 × 0.23 once also
            // gives 621.36.
            foreach (var (id, netto) in new[] { (1L, 1000.0), (2L, 1000.0), (3L, 701.55) })
            {
                var czynnosc = new XPCzynnosc(s) { Id_czynnosci = id, Numer_repertorium = id + "/2026", Strony = "", Tresc = "", Uwagi = "", Tytul = "umowa", Dane_faktury = "", Data = DateTime.Today };
                czynnosc.Save();
                new XPOplata(s) { Oid = id, Czynnosc = czynnosc, Wynagrodzenie_notariusza = netto, Podatek_vat = Math.Round(netto * 0.23, 2) }.Save();
                wiersz.Czynnosci.Add(new CzynnoscWierszaFaktury(czynnosc));
            }
            // The row takes its amounts from the three activities; FromWierszeEdit then carries
            // the edited rows into the invoice before Save.
            wiersz.InitFromCzynnosci(true);
            var faktura = new XPFaktura(s);
            faktura.InitDefault();
            faktura.WierszeEdit.Wiersze.Add(wiersz);
            faktura.FromWierszeEdit();
            faktura.Save();

            // The invoice is reopened in a new session so the amounts come from the database, and
            // its rows are rebuilt with ToWierszeEdit.
            var otwarta = XPDB.NotarisXDB.SesionNew().GetObjectByKey<XPFaktura>(faktura.IdFaktury);
            otwarta.ToWierszeEdit();
            var w = otwarta.WierszeEdit.Wiersze.Single();
            Assert.Equal(new[] { 2701.55m, 621.36m, 3322.91m }, new[] { w.Netto, w.KwotaVat, w.Brutto });

            // A row without activities uses quantity × unit price: 3 × 100 = 300 netto, and 23% of
            // that gives 69 VAT.
            var bezCzynnosci = new WierszFaktury { StawkaPodatku = vat, IloscEdit = 3, NettoJednostkowoEdit = 100 };
            bezCzynnosci.InitFromCzynnosci();
            Assert.Equal(new[] { 300m, 69m }, new[] { bezCzynnosci.Netto, bezCzynnosci.KwotaVat });
        }

        [Fact]
        public void FakturaPoUsunieciuWszystkichWierszyNieMaStarychWierszy()
        {
            var vat = new XPPodatekStawki(s) { Oid = 7, Stawka = 23, Nazwa = "23%", Nazwa_skr = "23" };
            vat.Save();
            var wiersz = new WierszFaktury { StawkaPodatku = vat, IloscEdit = 1, NettoJednostkowoEdit = 300, Opis = "projekt umowy" };
            wiersz.InitFromCzynnosci();
            var faktura = new XPFaktura(s);
            faktura.InitDefault();
            faktura.WierszeEdit.Wiersze.Add(wiersz);
            faktura.FromWierszeEdit();
            faktura.Save();

            var otwarta = XPDB.NotarisXDB.SesionNew().GetObjectByKey<XPFaktura>(faktura.IdFaktury);
            otwarta.ToWierszeEdit();
            // All rows are removed and saved; after reloading, the invoice must have no Oplaty
            // left from the earlier row.
            otwarta.WierszeEdit.Wiersze.Clear();
            otwarta.FromWierszeEdit();
            otwarta.Save();

            Assert.Empty(XPDB.NotarisXDB.SesionNew().GetObjectByKey<XPFaktura>(faktura.IdFaktury).Oplaty);
        }

        /// <summary>
        /// Builds change XML from arrays of alternating tag and value: {"A","1","B","2"} gives
        /// &lt;zmiany&gt;&lt;zmiana&gt;&lt;A&gt;1&lt;/A&gt;&lt;B&gt;2&lt;/B&gt;&lt;/zmiana&gt;&lt;/zmiany&gt;.
        /// An odd last element is dropped by Length / 2.
        /// </summary>
        private static string Zmiany(params string[][] zmiany)
        {
            return "<zmiany>" + string.Concat(zmiany.Select(z => "<zmiana>" + string.Concat(Enumerable.Range(0, z.Length / 2).Select(i => "<" + z[2 * i] + ">" + z[2 * i + 1] + "</" + z[2 * i] + ">")) + "</zmiana>")) + "</zmiany>";
        }

        [Fact]
        public void ZmianyTercISimcDodajaZmieniajaIUsuwajaWpisy()
        {
            // Three TERC and three SIMC entries, valid from 2020 to Vars.GetMaxDate(), form the
            // state that the changes apply to.
            foreach (var (kod, nazwa) in new[] { ("1261011", "Kraków"), ("1261021", "Stara"), ("1261031", "Usuwana") })
                new XPTerc(s) { Kod = kod, Nazwa = nazwa, NazwaDod = "gmina", StanNa = new DateTime(2020, 1, 1), AktywneOd = new DateTime(2020, 1, 1), AktywneDo = Vars.GetMaxDate() }.Save();
            foreach (var (kod, nazwa) in new[] { ("0950463", "Kraków"), ("0950470", "Wola"), ("0950481", "Łęg") })
                new XPSimc(s) { Kod = kod, KodPod = kod, KodTerc = "1261011", Nazwa = nazwa, RodzajMiejscowosci = "96", StanNa = new DateTime(2020, 1, 1), AktywneOd = new DateTime(2020, 1, 1), AktywneDo = Vars.GetMaxDate() }.Save();
            // Region fields are filled only when a gmina is given, so an addition has no
            // before-part and a removal has no after-part. With gmina 04, the new code is 12 + 61
            // + 04 + 1 = 1261041.
            string[] terc(string typ, string gmiPrzed, string stanPrzed, string gmiPo, string nazwaPo) => new[] { "TypKorekty", typ, "WojPrzed", gmiPrzed == "" ? "" : "12", "PowPrzed", gmiPrzed == "" ? "" : "61", "GmiPrzed", gmiPrzed, "RodzPrzed", gmiPrzed == "" ? "" : "1", "NazwaPrzed", "", "NazwaDodatkowaPrzed", "", "StanPrzed", stanPrzed,
                "WojPo", gmiPo == "" ? "" : "12", "PowPo", gmiPo == "" ? "" : "61", "GmiPo", gmiPo, "RodzPo", gmiPo == "" ? "" : "1", "NazwaPo", nazwaPo, "NazwaDodatkowaPo", gmiPo == "" ? "" : "gmina", "StanPo", "2026-01-01" };
            string[] simc(string typ, string id, string stanPrzed, string nazwaPo) => new[] { "TypKorekty", typ, "WojPrzed", "", "PowPrzed", "", "GmiPrzed", "", "RodzPrzed", "", "Identyfikator", id, "NazwaPrzed", "", "RodzajMiejscowosciPrzed", "", "CzyNazwaZwyczajowaPrzed", "", "IdentyfikatorMiejscowosciPodstawowejPrzed", "", "StanPrzed", stanPrzed,
                "WojPo", nazwaPo == "" ? "" : "12", "PowPo", nazwaPo == "" ? "" : "61", "GmiPo", nazwaPo == "" ? "" : "01", "RodzPo", nazwaPo == "" ? "" : "1", "NazwaPo", nazwaPo, "RodzajMiejscowosciPo", nazwaPo == "" ? "" : "96", "CzyNazwaZwyczajowaPo", "", "IdentyfikatorMiejscowosciPodstawowejPo", id, "StanPo", "2026-01-01" };

            // Types D, M (Z for SIMC) and U add, rename and remove one entry each, and StanPo
            // dates every change 2026-01-01.
            Assert.True(XPTerc.UpdateCheck(Zmiany(terc("D", "", "", "04", "Nowa"), terc("M", "02", "2020-01-01", "02", "Zmieniona"), terc("U", "03", "2020-01-01", "", "")), s));
            Assert.True(XPSimc.UpdateChanges(Zmiany(simc("D", "0950500", "", "Nowa Wieś"), simc("Z", "0950470", "2020-01-01", "Wola Duża"), simc("U", "0950481", "2020-01-01", "")), s));

            DateTime po = new DateTime(2026, 6, 1);
            Assert.Equal(new[] { "1261011 Kraków", "1261021 Zmieniona", "1261041 Nowa" }, XPTerc.GetActive(po, s).Select(t => t.Kod + " " + t.Nazwa).OrderBy(t => t));
            // A date before the changes still returns the original three names, so the changes did
            // not overwrite the 2025 state.
            Assert.Equal(new[] { "1261011 Kraków", "1261021 Stara", "1261031 Usuwana" }, XPTerc.GetActive(new DateTime(2025, 6, 1), s).Select(t => t.Kod + " " + t.Nazwa).OrderBy(t => t));
            // GetByKod returns nothing for the removed 0950481, which leaves three results in the
            // order of the codes.
            Assert.Equal(new[] { "0950463 Kraków", "0950470 Wola Duża", "0950500 Nowa Wieś" }, new[] { "0950463", "0950470", "0950481", "0950500" }.SelectMany(k => XPSimc.GetByKod(k, po, s)).Select(x => x.Kod + " " + x.Nazwa));
        }

        [Fact]
        public void ZestawieniaJpkZapisaneWNowejBazie()
        {
            // Each JPK summary type is saved once for March 2026 and found again by its year.
            new ZestJpk { DataOd = new DateTime(2026, 3, 1), DataDo = new DateTime(2026, 3, 31), KodUS = "1206" }.Save();
            new ZestJpkFa { DataOd = new DateTime(2026, 3, 1), DataDo = new DateTime(2026, 3, 31), KodUS = "1206" }.Save();
            Assert.Equal("1206", ZestJpk.GetByYear(2026).Single().KodUS);
            Assert.Equal("1206", ZestJpkFa.GetByYear(2026).Single().KodUS);
        }
    }
}
