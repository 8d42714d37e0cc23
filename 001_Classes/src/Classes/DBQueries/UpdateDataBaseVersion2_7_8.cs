/*
 * Upgrade step that drops the table ustawienia if present, then appends the statement that creates
 * ustawienia_ini, a separate table.
 */
using FENLETEC.DataBase;
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_7_8 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_7_8()
        {
            queries = new Queries();

            queries.Add("DROP TABLE IF EXISTS ustawienia");

            queries.AddRange(CreateUstawieniaIniTable.Create());
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_7_8().Queries;
        }
    }
}
