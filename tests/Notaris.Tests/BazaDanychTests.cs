using System;
using System.Linq;
using DevExpress.Xpo;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.DataIntegrity;
using FENLETEC.Classes.eKW;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using Xunit;

// Ekrany WinForms i GDI+ Mono nie znoszą pracy z kilku wątków naraz: klasy testów biegną po kolei.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Notaris.Tests
{
    /// <summary>Tworzenie tabel bazy, reindeksacja i poprawa tekstów (DBTools).</summary>
    [Collection("Baza")]
    public class BazaDanychTests
    {
        private static string[] Tabele(Session s)
        {
            return s.ExecuteQuery("SHOW TABLES").ResultSet[0].Rows.Select(r => r.Values[0].ToString()).ToArray();
        }

        internal static Session CzystaBaza()
        {
            Session s = XPDB.NotarisXDB.SesionNew();
            foreach (var t in s.ExecuteQuery("SHOW FULL TABLES").ResultSet[0].Rows)
                s.ExecuteNonQuery("DROP " + (t.Values[1].ToString() == "VIEW" ? "VIEW" : "TABLE") + " `" + t.Values[0] + "`");
            XPDB.NotarisXDB = null; // nowa sesja programu, bez obiektów usuniętych tabel
            XPDB.NotarisXDB.CreateTableAll();
            return s;
        }

        [Fact]
        public void PustaBazaDostajeWszystkieTabele()
        {
            Session s = CzystaBaza();
            var typy = (Type[])typeof(XPODBo).GetField("persistentTypes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            string[] tabele = Tabele(s).Select(t => t.ToLower()).ToArray();
            Assert.All(typy, t => Assert.Contains(s.GetClassInfo(t).TableName.ToLower(), tabele));
        }

        /// <summary>Na pytania programu (MessageBox) odpowiada "Tak".</summary>
        internal static void ZOdpowiedziaTak(Action akcja)
        {
            var tak = new System.Windows.Forms.Timer { Interval = 200 };
            tak.Tick += (o, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList()) f.DialogResult = System.Windows.Forms.DialogResult.Yes; };
            tak.Start();
            akcja();
            tak.Stop();
        }

        private static void Aktualizuj()
        {
            ZOdpowiedziaTak(() => DBTools.UpdateDataBaseToCurrent(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, "fenletec", "DB_PASSWORD", RepertoriumConfiguration.Port, null));
        }

        [Fact]
        public void StarszaBazaDochodziDoBiezacejWersji()
        {
            Session s = CzystaBaza();
            s.ExecuteNonQuery("ALTER TABLE giiftransakcja DROP COLUMN DlaGiif");
            s.ExecuteNonQuery("ALTER TABLE oplata DROP COLUMN oplata_za_wpis_crewan");
            s.ExecuteNonQuery("INSERT INTO informacja (data, wersja, operacja, osoba, komentarz) VALUES (NOW(), '4.1.10', 'Aktualizacja', 'System', '')");
            new XPKodus(s) { Kod = "1206", Nazwa = "URZĄD SKARBOWY KRAKÓW-PODGÓRZE", KodGIIF = "0000", Aktywne_od = new DateTime(2015, 1, 1), Aktywne_do = FENLETEC.DB.Vars.GetMaxDate() }.Save();

            Aktualizuj();
            Assert.Equal(FENLETEC.Classes.AKTVersion.ActualVersion, FENLETEC.Classes.DataBase.Informacja.CurrentDBVersion());
            Assert.Equal("1206", s.ExecuteScalar("SELECT KodGIIF FROM kodus"));
            Assert.Equal(1, s.ExecuteQuery("SHOW KEYS FROM ulic WHERE Key_name = 'KodSimc_Idx'").ResultSet[0].Rows.Length);
            Assert.Equal(1, s.ExecuteQuery("SHOW COLUMNS FROM giiftransakcja LIKE 'DlaGiif'").ResultSet[0].Rows.Length);

            string[] tabele = Tabele(s);
            Aktualizuj();
            Assert.Equal(FENLETEC.Classes.AKTVersion.ActualVersion, FENLETEC.Classes.DataBase.Informacja.CurrentDBVersion());
            Assert.Equal(tabele, Tabele(s));
        }

        [Fact]
        public void BazaZWaskimNumeremKWPoAktualizacjiZapisujeCalyNumer()
        {
            Session s = CzystaBaza();
            s.ExecuteNonQuery("ALTER TABLE oplata MODIFY COLUMN NumerKW VARCHAR(13) NOT NULL DEFAULT ''");
            s.ExecuteNonQuery("INSERT INTO informacja (data, wersja, operacja, osoba, komentarz) VALUES (NOW(), '4.1.13', 'Aktualizacja', 'System', '')");

            Aktualizuj();
            var czynnosc = new CzynnoscRepertorium();
            czynnosc.Oplaty.Add(new Oplata { NumerKW = new NumerKW("KR1P", "00012345", "2").ToString() });
            var ostatnie = new OstatnieId();
            ostatnie.Load();
            Assert.NotEqual(-2, BD.SExNonQuery(czynnosc.Save(ostatnie)));
            ostatnie.Save();
            string zapisany = CzynnoscRepertorium.Create(czynnosc.Dane.IdCzynnosci).Oplaty.Single().NumerKW;
            Assert.Equal("KR1P/00012345/2", zapisany);
            Assert.True(NumerKW.IsValid(zapisany));
        }

        [Fact]
        public void KopiaIOdtworzenieBazyPrzywracajaRekord()
        {
            Session s = CzystaBaza();
            var k = new XPKlient(s) { Imie = "Jan", Nazwisko = "Kowalski" };
            k.Save();
            string ip = RepertoriumConfiguration.IP, baza = RepertoriumConfiguration.Baza;
            int port = RepertoriumConfiguration.Port;

            Assert.True(DBTools.BackupCopy(ip, baza, "fenletec", "DB_PASSWORD", port, "fenletec_kopia_testu"));
            k.Delete();
            Assert.Equal(0L, Convert.ToInt64(s.ExecuteScalar("SELECT COUNT(*) FROM klient")));

            DBTools.BackupRestore(ip, baza, "fenletec", "DB_PASSWORD", port, "fenletec_kopia_testu");
            XPDB.NotarisXDB = null;
            Assert.Equal("Kowalski", XPDB.NotarisXDB.SesionNew().ExecuteScalar("SELECT nazwisko FROM klient"));
            new BD(DBSysUsers.Admin, ip, baza, port).ExNonQuery("DROP DATABASE fenletec_kopia_testu");
        }

        [Fact]
        public void ReindeksacjaNumerujeOdJednegoIPoprawiaOdwolania()
        {
            Session s = CzystaBaza();
            foreach (long id in new long[] { 10, 20 })
                new XPCzynnosc(s) { Id_czynnosci = id, Numer_repertorium = "A " + id + "/2026", Strony = "", Tresc = "", Uwagi = "", Tytul = "" }.Save();
            var op = new XPOplata(s) { Oid = 7, Czynnosc = s.GetObjectByKey<XPCzynnosc>(20L) };
            op.Save();

            DBTools.ReindexDatabase(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, "fenletec", "DB_PASSWORD", RepertoriumConfiguration.Port, DBType.MySQLNet);

            Assert.Equal("1,2", s.ExecuteScalar("SELECT GROUP_CONCAT(id_czynnosci ORDER BY id_czynnosci) FROM czynnosc"));
            Assert.Equal("A 20/2026", s.ExecuteScalar("SELECT numer_repertorium FROM czynnosc WHERE id_czynnosci = 2"));
            Assert.Equal("1:2", s.ExecuteScalar("SELECT CONCAT(id_oplaty, ':', id_czynnosci) FROM oplata"));
        }

        [Fact]
        public void PoprawTextZmieniaTylkoWskazanyTekst()
        {
            Session s = CzystaBaza();
            new XPKlient(s) { Imie = "Jan", Nazwisko = "Kowalsky" }.Save();
            new XPKlient(s) { Imie = "Ewa", Nazwisko = "Nowak" }.Save();

            BD.SExNonQuery(DBTools.PoprawText("klient", "nazwisko", "sky", "ski"));

            Assert.Equal("Kowalski,Nowak", s.ExecuteScalar("SELECT GROUP_CONCAT(nazwisko ORDER BY nazwisko) FROM klient"));
            Assert.Equal("Jan,Ewa", s.ExecuteScalar("SELECT GROUP_CONCAT(imie ORDER BY nazwisko) FROM klient"));
        }

        [Fact]
        public void ZamkniecieDniaWskazujeCzynnosciBezKartyTransakcjiINumeruStatystycznego()
        {
            Session s = CzystaBaza();
            RepertoriumConfiguration2.Repertorium.KartaTransakcji.Sprawdz = true;
            RepertoriumConfiguration2.Repertorium.Zestawienia.SprawdzNumeryStatystyczne = true;
            XPOstatnie_id ostatnie = XPOstatnie_id.Load(s);
            ostatnie.Data_repertorium = new DateTime(2026, 3, 2);
            ostatnie.Save();
            s.ExecuteNonQuery("INSERT INTO kurs_euro (data, wartosc) VALUES ('2026-03-02', 4.3)");
            s.ExecuteNonQuery("INSERT INTO rodzaj (id_rodzaju, numer, nazwa, status, nowy_numer_id) VALUES (5, 12, 'umowa sprzedaży', 1, 0)");
            foreach (long id in new long[] { 1, 2, 3 })
            {
                s.ExecuteNonQuery("INSERT INTO czynnosc (id_czynnosci, id_uslugodawcy, id_zast_not, id_ref_czy, numer_repertorium, rodzina_oplat, data, znacznik_czasu, strony, tresc, uwagi, tytul, status, numer_aktu, analiza_id_uslugodawcy) " +
                                  "VALUES (" + id + ", 1, 0, 0, '" + id + "/2026', 0, '2026-03-0" + (id == 3 ? 1 : 2) + "', NOW(), '', '', '', '', 'DZISIEJSZY', 0, 0)");
                new XPOplata(s) { Oid = id, Czynnosc = s.GetObjectByKey<XPCzynnosc>(id), Wartosc_przedmiotu = 500000 }.Save();
            }
            s.ExecuteNonQuery("INSERT INTO karta_transakcji (id_karty, id_czynnosci) VALUES (1, 1); INSERT INTO powiazanie_czynnosc_rodzaj (id_powiazania, id_czynnosci, id_rodzaju) VALUES (1, 1, 5)");

            Assert.False(DataIntegrity.RepertoriumCloseDayIntegrityCheck(out string komunikat));
            Assert.StartsWith("Następujące czynności repertorium nie mają przypisanych kart transakcji:\n\n2/2026\n\n" +
                              "Następujące czynności repertorium nie mają nadanych numerów statystycznych:\n\n2/2026\n\nUWAGA", komunikat);

            s.ExecuteNonQuery("INSERT INTO karta_transakcji (id_karty, id_czynnosci) VALUES (2, 2); INSERT INTO powiazanie_czynnosc_rodzaj (id_powiazania, id_czynnosci, id_rodzaju) VALUES (2, 2, 5)");
            Assert.True(DataIntegrity.RepertoriumCloseDayIntegrityCheck(out komunikat));
            Assert.Equal("", komunikat);
        }

        [Fact]
        public void ZamkniecieProgramuWskazujeOstatnieCzynnosciBezKartyTransakcji()
        {
            Session s = CzystaBaza();
            RepertoriumConfiguration2.Repertorium.KartaTransakcji.Sprawdz = true;
            string dzis = DateTime.Today.ToString("yyyy-MM-dd");
            s.ExecuteNonQuery("INSERT INTO kurs_euro (data, wartosc) VALUES ('" + dzis + "', 4.3)");
            foreach (long id in new long[] { 1, 2 })
            {
                s.ExecuteNonQuery("INSERT INTO czynnosc (id_czynnosci, id_uslugodawcy, id_zast_not, id_ref_czy, numer_repertorium, rodzina_oplat, data, znacznik_czasu, strony, tresc, uwagi, tytul, status, numer_aktu, analiza_id_uslugodawcy) " +
                                  "VALUES (" + id + ", 1, 0, 0, '" + id + "/2026', 0, '" + dzis + "', NOW(), '', '', '', '', 'DZISIEJSZY', 0, 0)");
                new XPOplata(s) { Oid = id, Czynnosc = s.GetObjectByKey<XPCzynnosc>(id), Wartosc_przedmiotu = 500000 }.Save();
            }
            s.ExecuteNonQuery("INSERT INTO karta_transakcji (id_karty, id_czynnosci) VALUES (1, 1)");

            string komunikat = null;
            bool wynik = true;
            ZOdpowiedziaTak(() => wynik = DataIntegrity.RepertoriumCloseApplicationIntegrityCheck(out komunikat));
            Assert.False(wynik);
            Assert.StartsWith("2/2026 - ", komunikat);
            Assert.DoesNotContain("1/2026", komunikat);
        }
    }
}
