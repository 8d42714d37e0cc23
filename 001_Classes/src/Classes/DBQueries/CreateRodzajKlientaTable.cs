using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    /// <summary>
    /// Tabela rodzajów klientów (id_rodzaju, nazwa) i rodzaj domyślny 1, który nowym klientom nadaje kolumna klient.rodzaj.
    /// </summary>
    public sealed class CreateRodzajKlientaTable : DataBaseQueries
    {
        public CreateRodzajKlientaTable()
        {
            // IF NOT EXISTS makes this statement repeatable during upgrades.
            queries = new Queries("CREATE TABLE IF NOT EXISTS rodzaj_klienta (id_rodzaju BIGINT(20) NOT NULL AUTO_INCREMENT PRIMARY KEY, nazwa VARCHAR(100))");
        }
        public static Queries Create()
        {
            return new CreateRodzajKlientaTable().Queries;
        }
        /// <summary>
        /// INSERT IGNORE with the explicit id 1 leaves an existing row 1 unchanged, so repeated
        /// upgrades neither fail nor add a duplicate.
        /// </summary>
        public static Queries InsertDefault()
        {
            return new Queries("INSERT IGNORE INTO rodzaj_klienta VALUES(1,'Ogólny')");
        }
    }
}
