/*
 * Checks that the settings files survive a write and read, and that a broken or missing file falls
 * back to defaults. Each test changes static configuration objects, writes them to files in
 * EdytorConfiguration.SavePath, replaces the objects and reads them back. The shared xUnit
 * collection keeps these tests from running in parallel with the other tests in that collection.
 */
using System.IO;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Configuration.Repertorium;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Pliki ustawień programu: zapis, odczyt i wartości domyślne.</summary>
    [Collection("Baza")]
    public class KonfiguracjaTests
    {
        private static string Plik(string nazwa)
        {
            // All three settings files live in the editor's save folder.
            return Path.Combine(EdytorConfiguration.SavePath, nazwa);
        }

        [Fact]
        public void UstawieniaZapisaneIOdczytaneZeWszystkimiSekcjami()
        {
            var rep = RepertoriumConfiguration2.Repertorium;
            rep.NumeracjaStron = NumeracjaStronType.Str12;
            rep.OplataZaWpisRejestruSpadkowego = 12.5;
            rep.Faktura.DaneOsobyDoFaktury = "Anna Nowak";
            rep.MarginesyRepB.Lewy = 33;
            rep.KartaTransakcji.WalutaWydrukow = "EUR";
            rep.AutoOpis.Ulica = "ul.";
            rep.Plugins.EKWEnable = true;
            rep.Kalendarz.Enable = true;
            rep.Finanse.Enable = true;
            // Values are set in several sections before writing, and the written text is kept to
            // check that a read followed by a rewrite reproduces it.
            RepertoriumConfiguration2.WriteConfiguration(true);
            string zapisany = File.ReadAllText(Plik("rep.ini"));

            // A fresh object is put in place first, so the assertions prove the values came from
            // the file.
            RepertoriumConfiguration2.Repertorium = new Repertorium();
            RepertoriumConfiguration2.ReadConfiguration();
            rep = RepertoriumConfiguration2.Repertorium;
            Assert.Equal(NumeracjaStronType.Str12, rep.NumeracjaStron);
            Assert.Equal("Anna Nowak", rep.Faktura.DaneOsobyDoFaktury);
            Assert.Equal(33, rep.MarginesyRepB.Lewy);
            Assert.True(rep.Finanse.Enable);
            RepertoriumConfiguration2.WriteConfiguration(true);
            // The text is the same after a full read and write cycle.
            Assert.Equal(zapisany, File.ReadAllText(Plik("rep.ini")));

            EdytorConfiguration.Edytor.Haslo = "tajne hasło";
            EdytorConfiguration.Edytor.Port = 3310;
            EdytorConfiguration.WriteConfiguration(true);
            // The editor password does not appear as plain text in the file, yet it reads back
            // unchanged.
            Assert.DoesNotContain("tajne hasło", File.ReadAllText(Plik("edytor.ini")));
            EdytorConfiguration.Edytor = new FENLETEC.Classes.Configuration.Edytor.Edytor();
            EdytorConfiguration.ReadConfiguration();
            Assert.Equal("tajne hasło", EdytorConfiguration.Edytor.Haslo);
            Assert.Equal(3310, EdytorConfiguration.Edytor.Port);

            // The current IP is restored afterwards and the file deleted, so later tests see the
            // original connection settings.
            string ip = RepertoriumConfiguration.IP;
            RepertoriumConfiguration.IP = "localhost";
            RepertoriumConfiguration.Haslo = "DB_PASSWORD";
            RepertoriumConfiguration.Save();
            // Values are changed in memory before Load, so the assertions show that Load restored
            // them from the file.
            RepertoriumConfiguration.IP = ip;
            RepertoriumConfiguration.Haslo = "";
            RepertoriumConfiguration.Load();
            Assert.Equal("localhost", RepertoriumConfiguration.IP);
            Assert.Equal("DB_PASSWORD", RepertoriumConfiguration.Haslo);
            RepertoriumConfiguration.IP = ip;
            RepertoriumConfiguration.Haslo = "";
            File.Delete(Plik("repertorium.ini"));
        }

        [Fact]
        public void UszkodzonyLubBrakujacyPlikDajeWartosciDomyslne()
        {
            // Truncated XML that leaves the Faktura element open.
            File.WriteAllText(Plik("rep.ini"), "<Repertorium><NumeracjaStron>Str12</NumeracjaStron><Faktura>");
            RepertoriumConfiguration2.Repertorium = new Repertorium();
            RepertoriumConfiguration2.ReadConfiguration();
            // Compared against a new object through ToString, so the Str12 value before the break
            // must not survive.
            Assert.Equal(new Repertorium().ToString(), RepertoriumConfiguration2.Repertorium.ToString());

            File.Delete(Plik("repertorium.ini"));
            RepertoriumConfiguration.Initialize();
            RepertoriumConfiguration.Load();
            Assert.Equal("127.0.0.1", RepertoriumConfiguration.IP);
            Assert.Equal(3307, RepertoriumConfiguration.Port);
            Assert.True(RepertoriumConfiguration.AutoLogin);
        }
    }
}
