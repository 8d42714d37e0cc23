/*
 * Upgrade step that adds a nullable DOUBLE column usd to kurs_euro after wartosc.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_7_21 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_7_21()
        {
            queries = new Queries();

            queries.Add("ALTER IGNORE TABLE kurs_euro ADD COLUMN usd DOUBLE AFTER wartosc;");
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_7_21().Queries;
        }
    }
}
