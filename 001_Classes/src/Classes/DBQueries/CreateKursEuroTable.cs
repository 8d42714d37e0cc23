using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    /// <summary>
    /// Tabela kursów euro NBP (numer tabeli, data, kurs), w postaci z wersji bazy 2.6.0.
    /// </summary>
    public sealed class CreateKursEuroTable : DataBaseQueries
    {
        /// <summary>
        /// The date is the primary key, so there is at most one rate per day. IF NOT EXISTS makes
        /// the statement safe to repeat on a database that already has the table.
        /// </summary>
        public CreateKursEuroTable()
        {
            queries = new Queries("CREATE TABLE IF NOT EXISTS kurs_euro (nr_tabeli INT NOT NULL DEFAULT 0, data DATE NOT NULL PRIMARY KEY, wartosc DOUBLE NOT NULL DEFAULT 0)");
        }
        public static Queries Create()
        {
            return new CreateKursEuroTable().Queries;
        }
    }
}
