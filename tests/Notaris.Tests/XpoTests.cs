/*
 * Tests the XPO persistence layer against the database behind XPDB.NotarisXDB. Each test's
 * constructor connects, creates tables, opens a session and empties five tables, so every fact
 * starts from the same state. The collection attribute runs the facts one after another because
 * they share that database and the static RepertoriumConfiguration settings. Most facts save
 * through one session and read back through a fresh SesionNew, so the values must come from the
 * database and not from the first session's cache. One fact seeds a PostgreSQL table and imports
 * it through RejnetDB, and the last one works on XPDB.SessionTmp.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Baza MariaDB z .ci/run i plik ustawień, który czyta połączenie z nią: testy na nich idą po kolei.</summary>
    [CollectionDefinition("Baza", DisableParallelization = true)]
    public class BazaCollection { }

    /// <summary>Warstwa XPO: połączenie, zapis i odczyt rekordów, zapytania, sesja w pamięci.</summary>
    [Collection("Baza")]
    public class XpoTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each fact, so each fact gets its own session
        /// opened by the constructor.
        /// </summary>
        private readonly Session s;

        public XpoTests()
        {
            Assert.True(XPDB.NotarisXDB.Connect());
            XPDB.NotarisXDB.CreateTableAll();
            s = XPDB.NotarisXDB.SesionNew();
            // The ostatnie_id counter table is not cleared here, so identifiers keep growing
            // across runs. The client counts checked later (3 and 2) rely on klient being empty at
            // this point.
            s.ExecuteNonQuery("DELETE FROM klient; DELETE FROM oplata; DELETE FROM czynnosc; DELETE FROM powiazanie_czynnosc_faktura; DELETE FROM faktura;");
        }

        [Fact]
        public void ZleHasloDajeBrakPolaczeniaBezZawieszenia()
        {
            RepertoriumConfiguration.AutoLogin = false;
            RepertoriumConfiguration.User = "fenletec";
            RepertoriumConfiguration.Haslo = "zle-haslo";
            // Resetting NotarisXDB to null makes the next read use the wrong credentials set just
            // above. The assertions expect that read to return null within 20 seconds.
            XPDB.NotarisXDB = null;
            try
            {
                var t = DateTime.Now;
                Assert.Null(XPDB.NotarisXDB);
                Assert.True(DateTime.Now - t < TimeSpan.FromSeconds(20));
            }
            finally
            {
                // Restoring AutoLogin and blank credentials, then nulling NotarisXDB again, lets
                // the read at the end of the fact open a working connection. The facts that run
                // after this one depend on that connection.
                RepertoriumConfiguration.AutoLogin = true;
                RepertoriumConfiguration.User = RepertoriumConfiguration.Haslo = "";
                XPDB.NotarisXDB = null;
            }
            Assert.True(XPDB.NotarisXDB.Session.IsConnected);
        }

        [Fact]
        public void KlientDostajeKolejneIdIWracaZNowejSesji()
        {
            // The next identifier is read at run time instead of being assumed. For example, if
            // the counter holds 12, the client must get 12 and the counter must then read 13
            // through a new session.
            long nastepne = XPOstatnie_id.Load(s).Id_klienta;
            var k = new XPKlient(s) { Imie = "Jan", Nazwisko = "Kowalski" };
            k.Save();
            Assert.Equal(nastepne, k.Id_klienta);
            Assert.Equal(nastepne + 1, XPOstatnie_id.Load(XPDB.NotarisXDB.SesionNew()).Id_klienta);

            // A separate session makes the lookup, the update and the delete below go through the
            // database.
            var s2 = XPDB.NotarisXDB.SesionNew();
            var k2 = s2.FindObject<XPKlient>(CriteriaOperator.Parse("Id_klienta = ?", nastepne));
            Assert.Equal("Kowalski", k2.Nazwisko);
            k2.Nazwisko = "Nowak";
            k2.Save();
            Assert.Equal("Nowak", XPDB.NotarisXDB.SesionNew().FindObject<XPKlient>(CriteriaOperator.Parse("Id_klienta = ?", nastepne)).Nazwisko);
            k2.Delete();
            Assert.Null(XPDB.NotarisXDB.SesionNew().FindObject<XPKlient>(CriteriaOperator.Parse("Id_klienta = ?", nastepne)));
        }

        [Fact]
        public void CzynnoscZOplatamiIFakturaZWierszami()
        {
            var cz = new XPCzynnosc(s) { Id_czynnosci = 501, Numer_repertorium = "A 501/2026", Tresc = "Umowa sprzedaży", Strony = "Jan Kowalski", Uwagi = "", Tytul = "", Data = new DateTime(2026, 12, 10) };
            // Lp is set in the reverse order of the Oid values. The expected order 9002, 9001 on
            // reload matches ascending Lp, not the order the rows were added.
            cz.Oplaty.Add(new XPOplata(s) { Oid = 9001, Lp = 2, Wynagrodzenie_notariusza = 300 });
            cz.Oplaty.Add(new XPOplata(s) { Oid = 9002, Lp = 1, Wynagrodzenie_notariusza = 200 });
            cz.Save();
            var f = new XPFaktura(s) { Numer = "1/2026", DataFaktury = new DateTime(2026, 12, 10) };
            f.Oplaty.Add(new XPFakturaWiersz(s) { Lp = 1, Tytul_oplaty = "Wynagrodzenie", Wynagrodzenie_netto = 500 });
            f.Save();

            var s2 = XPDB.NotarisXDB.SesionNew();
            var cz2 = s2.GetObjectByKey<XPCzynnosc>(501L);
            Assert.Equal(new long[] { 9002, 9001 }, cz2.Oplaty.Select(o => o.Oid).ToArray());
            // Within s2 the back reference must point to the same instance that was loaded by key.
            Assert.Same(cz2, cz2.Oplaty[0].Czynnosc);
            var f2 = s2.GetObjectByKey<XPFaktura>(f.IdFaktury);
            Assert.Equal("Wynagrodzenie", f2.Oplaty.Single().Tytul_oplaty);
            // The invoice has one row of 500, so its OplatySumNotNetto must be 500.
            Assert.Equal(500m, f2.OplatySumNotNetto);
        }

        [Fact]
        public void ZapytaniaKryteriaSortowanieLinqISql()
        {
            foreach (var n in new[] { "Kowalska", "Nowak", "Kamiński" })
                new XPKlient(s) { Imie = "X", Nazwisko = n }.Save();

            // Nowak fails the K% pattern. The descending sort puts Kowalska before Kamiński, and
            // the ascending LINQ query on the next line reverses that order.
            var kol = new XPCollection<XPKlient>(s, CriteriaOperator.Parse("Nazwisko like ?", "K%"), new SortProperty("Nazwisko", SortingDirection.Descending));
            Assert.Equal(new[] { "Kowalska", "Kamiński" }, kol.Select(k => k.Nazwisko).ToArray());
            Assert.Equal(new[] { "Kamiński", "Kowalska" }, s.Query<XPKlient>().Where(k => k.Nazwisko.StartsWith("K")).OrderBy(k => k.Nazwisko).Select(k => k.Nazwisko).ToArray());
            Assert.Equal(3L, Convert.ToInt64(s.ExecuteScalar("SELECT COUNT(*) FROM klient")));
            SelectedData d = s.ExecuteQuery("SELECT nazwisko FROM klient WHERE nazwisko LIKE 'N%'");
            // The raw query returns one result set, and its single row holds the surname in column
            // 0.
            Assert.Equal("Nowak", d.ResultSet[0].Rows.Single().Values[0]);
        }

        [Fact]
        public void KlienciRejNetPrzeniesieniRazDoBazyNotarisa()
        {
            // Builds the source table in a local PostgreSQL database with two rows. The table is
            // dropped first so each run starts from the same rows.
            using (var pg = new Npgsql.NpgsqlConnection("Server=127.0.0.1;Port=5432;User ID=postgres;Password=postgres;Database=RejNetOffice"))
            {
                pg.Open();
                new Npgsql.NpgsqlCommand("DROP TABLE IF EXISTS \"Klienci\"; CREATE TABLE \"Klienci\" (\"ID\" int PRIMARY KEY, \"strNazwa1\" text, " +
                    "\"Adres_strMiejscowosc\" text, \"Identyfikator_strPesel\" text, \"Identyfikator_intTypDokT\" int, \"Identyfikator_strNumerDokT\" text, \"strRodziceImiona\" text); " +
                    "INSERT INTO \"Klienci\" VALUES (1, 'Kowalski Jan Maria', 'Kraków', '80010112345', 2, 'AB123456', 'Adam, Ewa'), (2, 'Notus', 'Warszawa', NULL, 0, NULL, NULL)", pg).ExecuteNonQuery();
            }
            var rejnet = new FENLETEC.Classes.Import.Rejnet.RejnetDB();
            Assert.True(rejnet.Connected());
            Assert.Equal(2, rejnet.KlienciCnt());

            // The expected text shows the source name Kowalski Jan Maria split into surname and
            // two given names, and source document type 2 appearing as PA.
            Assert.Equal(2, rejnet.KlienciImport(true));
            var kowalski = s.FindObject<XPKlient>(CriteriaOperator.Parse("Nazwisko = 'Kowalski'"));
            Assert.Equal("Jan Maria Kraków 80010112345 PA AB123456", string.Join(" ", kowalski.Imie, kowalski.Imie2, kowalski.Miejscowosc, kowalski.Pesel, kowalski.Rodzaj_dokumentu_tozsamosci, kowalski.Numer_dokumentu_tozsamosci));
            Assert.Equal("Rodzince: Adam, Ewa,", kowalski.Opis);
            // The Notus row has no PESEL and is expected to land in Nazwa with Rodzaj 2.
            Assert.Equal(2, s.FindObject<XPKlient>(CriteriaOperator.Parse("Nazwa = 'Notus'")).Rodzaj);
            // A second import adds nothing and the client count stays at 2.
            Assert.Equal(0, rejnet.KlienciImport(true));
            Assert.Equal(2L, Convert.ToInt64(s.ExecuteScalar("SELECT COUNT(*) FROM klient")));
        }

        [Fact]
        public void SesjaWPamieciBezBazy()
        {
            // The identifier is set by hand on the temporary session rather than taken from
            // ostatnie_id.
            var k = new XPKlient(XPDB.SessionTmp) { Id_klienta = 7, Nazwisko = "Wiśniewska" };
            k.Save();
            Assert.Same(k, XPDB.SessionTmp.FindObject<XPKlient>(CriteriaOperator.Parse("Nazwisko = 'Wiśniewska'")));
        }
    }
}
