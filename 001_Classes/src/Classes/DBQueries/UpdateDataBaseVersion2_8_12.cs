/*
 * Upgrade step with no statements; its uslugodawca columns come from
 * CreateUslugodawcaTable.UpdateTable2_8_12Queries.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_8_12 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_8_12()
        {
            queries = new Queries();
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_8_12().Queries;
        }
    }
}
