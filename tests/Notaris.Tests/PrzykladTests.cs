/*
 * Starts the example program against a database marked with an older version and checks that it
 * connects and leaves the database at AKTVersion.ActualVersion.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Program przykładowy: konfiguracja, połączenie i aktualizacja bazy przy starcie.</summary>
    [Collection("Baza")]
    public class PrzykladTests
    {
        [Fact]
        public void StartPrzykladuDoprowadzaBazeDoBiezacejWersji()
        {
            // Seeds a clean database with a version row older than the current one, so the last
            // assertion shows that Start brought it up to date.
            BazaDanychTests.CzystaBaza().ExecuteNonQuery("INSERT INTO informacja (data, wersja, operacja, osoba, komentarz) VALUES (NOW(), '4.1.13', 'Aktualizacja', 'System', '')");
            bool polaczono = false;
            BazaDanychTests.ZOdpowiedziaTak(() => polaczono = Notaris.Example.Program.Start());
            Assert.True(polaczono);
            Assert.Equal(AKTVersion.ActualVersion, Informacja.CurrentDBVersion());
        }
    }
}
