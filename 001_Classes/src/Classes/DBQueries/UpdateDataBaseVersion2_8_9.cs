/*
 * Upgrade step that sets aktywna_do to 9999-12-31 for rodzaj 58, the row the 2.7.13 step moved
 * there from id 54.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_8_9 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_8_9()
        {
            queries = new Queries();
            queries.Add("UPDATE rodzaj SET aktywna_do = '9999-12-31' WHERE id_rodzaju = 58");
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_8_9().Queries;
        }
    }
}
