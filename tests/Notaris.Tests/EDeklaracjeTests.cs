/*
 * Each test starts from an emptied database, seeds voivodeship, county and commune TERC rows, and
 * fills a declaration of one form version with the same payer, office and single commune tax. It
 * then validates the declaration, serialises it to XML and parses that XML back through
 * edeklaracjaFactory, which has to return the same version class with equal values. The
 * failing-validation test reuses the filling helper without payer data. The last test stores the
 * XML as a Plik linked from a ZestPCC2 summary row and reads both back through the XPO layer.
 */
using System;
using System.Linq;
using DevExpress.Xpo;
using FENLETEC.Classes;
using FENLETEC.Classes.eDeklaracje;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Deklaracje PCC-2 i SD-2 notariusza (e-Deklaracje): XML każdej wersji z edeklaracjaFactory, walidacja schematem, zestawienia.</summary>
    [Collection("Baza")]
    public class EDeklaracjeTests
    {
        /// <summary>Gmina wybrana przy opłacie czynności (XPTerc), z województwem i powiatem, których szuka GminaPodatekBase.InitFrom.</summary>
        private static XPTerc Gmina(Session s)
        {
            // Saves one TERC row, active from the start of 2015, in the given session.
            XPTerc terc(string kod, string nazwa)
            {
                var t = new XPTerc(s);
                t.InitDefault();
                t.Kod = kod;
                t.Nazwa = nazwa;
                t.AktywneOd = new DateTime(2015, 1, 1);
                t.Save();
                return t;
            }
            // The parent rows are saved first so that InitFrom can resolve the voivodeship and
            // county names; only the commune row is returned.
            terc("02", "DOLNOŚLĄSKIE");
            terc("0201", "bolesławiecki");
            return terc("0201011", "Bolesławiec");
        }

        /// <summary>Deklaracja za marzec: urząd, płatnik (notariusz), kancelaria i podatek pobrany w gminie przy akcie A 100.</summary>
        private static void Wypelnij(IeDeklaracjaSD2 d, XPTerc gmina, double podatek, bool zPlatnikiem = true)
        {
            d.CelZlozenia = CelZlozeniaFormularza.ZlorzenieDeklaracji;
            d.KodUS = "0202";
            d.OkresOd = new DateTime(2024, 3, 1);
            d.OkresDo = new DateTime(2024, 3, 31);
            // With zPlatnikiem false every notary and office field stays unset, which
            // DeklaracjaBezPlatnikaNiePrzechodziWalidacji relies on to get a NIP error.
            if (zPlatnikiem)
            {
                // Written with dashes; the round-trip test expects the value read back without
                // them.
                d.Notariusz_NIP = "526-000-12-46";
                d.Notariusz_Imie = "Anna";
                d.Notariusz_Nazwisko = "Nowak";
                d.Notariusz_DataUrodzenia = new DateTime(1970, 5, 6);
                d.Notariusz_Adres_Wojewodztwo = d.Kancelaria_Adres_Wojewodztwo = "DOLNOŚLĄSKIE";
                d.Notariusz_Adres_Powiat = d.Kancelaria_Adres_Powiat = "bolesławiecki";
                d.Notariusz_Adres_Gmina = d.Kancelaria_Adres_Gmina = "Bolesławiec";
                d.Notariusz_Adres_Ulica = "Długa";
                d.Notariusz_Adres_NrDomu = "5";
                d.Notariusz_Adres_NrLokalu = "";
                d.Notariusz_Adres_Miejscowosc = d.Kancelaria_Adres_Miejscowosc = d.Notariusz_Adres_Poczta = d.Kancelaria_Adres_Poczta = "Bolesławiec";
                d.Notariusz_Adres_KodPocztowy = d.Kancelaria_Adres_KodPocztowy = "59-700";
                d.Notariusz_Adres_KodKraju = "PL";
                d.Kancelaria_Adres_Ulica = "Rynek";
                d.Kancelaria_Adres_NrDomu = "1";
                d.Kancelaria_Adres_NrLokalu = "";
            }
            // The tax entry comes from the declaration itself, so its class matches the form
            // version; InitFrom copies TERYT and names from the commune, and KwotaD sets the
            // amount later read back as Kwota.
            GminaPodatekBase g = d.NewGminaPodatek();
            g.InitFrom(gmina);
            g.KwotaD = podatek;
            g.NrRepList.Add("A 100/2024");
            d.Gminy.Add(g);
            // Both totals are the commune amount as text, so 9000 gives "9000", the value compared
            // after reading back.
            d.LacznaKwotaPodatku = d.KwotaDoWplaty = g.Kwota.ToString();
            d.KwotaPotraconegoWynagrodzenia = "0";
            // Only PCC-2 has the capital companies tax field, and it is set to zero here.
            if (d is IeDeklaracjaPCC2 pcc)
                pcc.KwotaPodatkuSpolekKapitalowych = "0";
        }

        /// <summary>Wersje PCC-2: 1-2E (fabryka podaje ją tylko przy odczycie, bo 3-0E ma tę samą datę początkową), 3-0E i 6-0E według daty.</summary>
        private static IeDeklaracjaPCC2[] DeklaracjePCC2()
        {
            // The two dates make the factory return 3-0E and 6-0E; the namespace check in the test
            // confirms the order 1-2E, 3-0E, 6-0E.
            return new IeDeklaracjaPCC2[] { new FENLETEC.Classes.eDeklaracje.PCC2.N7V1_2E.ePCC2(), edeklaracjaFactory.PCC2(new DateTime(2019, 6, 1)), edeklaracjaFactory.PCC2(new DateTime(2024, 3, 1)) };
        }

        [Fact]
        public void SprzedazLokaluDajeDeklaracjePCC2KazdejWersji()
        {
            XPTerc gmina = Gmina(BazaDanychTests.CzystaBaza());
            // The assertions expect 9000, which is 2 % of 450000.
            double podatek = CalcOplaty.FCalcPCC(450000, 2);
            var deklaracje = DeklaracjePCC2();
            // The last namespace segment names the form version.
            Assert.Equal(new[] { "N7V1_2E", "N7V3_0E", "N7V6_0E" }, deklaracje.Select(d => d.GetType().Namespace.Split('.').Last()));
            foreach (var d in deklaracje)
            {
                Wypelnij(d, gmina, podatek);
                Assert.True(d.Validate(), d.GetType().FullName + ": " + d.ValidationErr);

                // Parsing must produce the same version class from the XML alone.
                IeDeklaracjaPCC2 wczytana = edeklaracjaFactory.PCC2(d.ToXmlString(), true);
                Assert.IsType(d.GetType(), wczytana);
                GminaPodatekBase g = wczytana.Gminy.Single();
                Assert.Equal(new object[] { 9000, "0201011", "DOLNOŚLĄSKIE", "bolesławiecki", "Bolesławiec", "A 100/2024" }, new object[] { g.Kwota, g.TERYT, g.Wojewodztwo, g.Powiat, g.Gmina, g.NrRepListF });
                Assert.Equal(new[] { "9000", "0202", "5260001246", "Nowak" }, new[] { wczytana.LacznaKwotaPodatku, wczytana.KodUS, wczytana.Notariusz_NIP, wczytana.Notariusz_Nazwisko });
                Assert.Equal(new DateTime(2024, 3, 31), wczytana.OkresDo);
            }
        }

        [Fact]
        public void DarowiznaDajeDeklaracjeSD2KazdejWersji()
        {
            XPTerc gmina = Gmina(BazaDanychTests.CzystaBaza());
            // The assertions expect this call to give 17786.
            double podatek = CalcOplaty.FCalcSD(100000, 3, 4902);
            // One date for each SD-2 version the factory returns.
            foreach (var dzien in new[] { new DateTime(2016, 6, 1), new DateTime(2024, 3, 1) })
            {
                IeDeklaracjaSD2 d = edeklaracjaFactory.SD2(dzien);
                Wypelnij(d, gmina, podatek);
                Assert.True(d.Validate(), d.GetType().FullName + ": " + d.ValidationErr);

                IeDeklaracjaSD2 wczytana = edeklaracjaFactory.SD2(d.ToXmlString(), true);
                Assert.IsType(d.GetType(), wczytana);
                Assert.Equal(17786, wczytana.Gminy.Single().Kwota);
            }
        }

        [Fact]
        public void DeklaracjaBezPlatnikaNiePrzechodziWalidacji()
        {
            XPTerc gmina = Gmina(BazaDanychTests.CzystaBaza());
            // Every PCC-2 declaration is also an IeDeklaracjaSD2, so all five versions run through
            // the same loop and the same filling helper.
            foreach (IeDeklaracjaSD2 d in DeklaracjePCC2().Cast<IeDeklaracjaSD2>().Concat(new[] { edeklaracjaFactory.SD2(new DateTime(2016, 6, 1)), edeklaracjaFactory.SD2(new DateTime(2024, 3, 1)) }))
            {
                Wypelnij(d, gmina, 9000, zPlatnikiem: false);
                Assert.False(d.Validate(), d.GetType().FullName);
                Assert.Contains("NIP", d.ValidationErr);
            }
        }

        [Fact]
        public void ZestawienieTrzymaZlozonaDeklaracje()
        {
            Session s = BazaDanychTests.CzystaBaza();
            IeDeklaracjaPCC2 d = edeklaracjaFactory.PCC2(new DateTime(2024, 3, 1));
            Wypelnij(d, Gmina(s), CalcOplaty.FCalcPCC(450000, 2));
            // Switched to a correction after filling, so the read-back check can prove that the
            // purpose survives storage.
            d.CelZlozenia = CelZlozeniaFormularza.KorektaDeklaracji;
            Assert.True(d.Validate(), d.ValidationErr);

            var plik = new Plik();
            // The XML text is stored under the declaration's own file name before the summary row
            // points at it by IdPliku.
            plik.LoadFile(d.ToXmlString(), d.GetXMLFileName(), "xml");
            plik.Save();
            // Korekta is given as "K" and is expected back as the char 'K' in the XPO row.
            var zest = new ZestPCC2 { DataOd = d.OkresOd, DataDo = d.OkresDo, KodUS = d.KodUS, Podatek = decimal.Parse(d.LacznaKwotaPodatku), PlikXml = plik.IdPliku, Korekta = "K" };
            zest.Save();

            // Okres is asserted as the year and month of DataOd, and Stan reports an unsigned
            // declaration because nothing was signed.
            ZestPCC2 zapisane = ZestPCC2.GetByYear(2024).Single();
            Assert.Equal("2024-03", zapisane.Okres);
            Assert.Equal("Nie podpisano deklaracji", zapisane.Stan);
            XPZestpcc2 xp = new XPCollection<XPZestpcc2>(s).Single();
            Assert.Equal(new object[] { zapisane.IdZestPCC2, "0202", 9000m, 'K' }, new object[] { xp.ID_ZestPcc2, xp.Kodus, xp.Podatek, xp.Korekta });

            // The stored XML is fetched by the file id kept in the XPO row, not taken from the
            // in-memory declaration.
            IeDeklaracjaPCC2 wczytana = edeklaracjaFactory.PCC2(Plik.GetById(xp.Plikid_Xml).GetFileString(), true);
            Assert.Equal(CelZlozeniaFormularza.KorektaDeklaracji, wczytana.CelZlozenia);
            Assert.Equal(9000, wczytana.Gminy.Single().Kwota);
        }
    }
}
