/*
 * Checks that the logger appends entries of every level, composite-format warnings, exceptions and
 * counted entries to Log.txt in the application base directory. Each message carries a fresh GUID
 * marker, so the assertions find this run's lines even when the file already holds older entries.
 * The whole file is read only after all the calls have been made.
 */
using System;
using System.IO;
using FENLETEC.Classes.SimpleLogger;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Dziennik programu w pliku obok programu.</summary>
    public class DziennikTests
    {
        [Fact]
        public void WpisyKazdegoPoziomuTrafiajaDoDziennika()
        {
            string plik = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");
            string znacznik = Guid.NewGuid().ToString("N");

            Logger.Log(Logger.Level.Debug, "debug " + znacznik);
            Logger.Log(Logger.Level.Info, "info " + znacznik);
            Logger.Log(Logger.Level.Warning, "SQL>{0}< Błąd>{1}< " + znacznik, "SELECT 1", "brak");
            Logger.Log(new InvalidOperationException("wyjątek " + znacznik));
            // Two counted calls with 2 and then one with 0; the assertions expect a "2/2" line and
            // a "- razem 2" total line for this marker.
            Logger.LogCnt(Logger.Level.Info, "Import " + znacznik + " ", 2);
            Logger.LogCnt(Logger.Level.Info, "Import " + znacznik + " ", 2);
            Logger.LogCnt(Logger.Level.Info, "Import " + znacznik + " ", 0);

            string log = File.ReadAllText(plik);
            Assert.Contains("[Debug] debug " + znacznik, log);
            Assert.Contains("[Info] info " + znacznik, log);
            Assert.Contains("[Warning] SQL>SELECT 1< Błąd>brak< " + znacznik, log);
            Assert.Contains("[Error] System.InvalidOperationException: wyjątek " + znacznik, log);
            Assert.Contains("Import " + znacznik + " 2/2", log);
            Assert.Contains("Import " + znacznik + " - razem 2", log);
        }
    }
}
