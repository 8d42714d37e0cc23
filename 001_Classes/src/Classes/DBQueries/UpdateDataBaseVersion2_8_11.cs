/*
 * Upgrade step that renames one rodzaj row. The WHERE clause needs both id_rodzaju 102 and numer
 * 145, so a row matching only one of them stays unchanged.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_8_11 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_8_11()
        {
            queries = new Queries();

            queries.Add("UPDATE rodzaj SET nazwa = 'Protokoły sprostowanie oczywistej omyłki' WHERE id_rodzaju = 102 AND numer = 145");
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_8_11().Queries;
        }
    }
}
