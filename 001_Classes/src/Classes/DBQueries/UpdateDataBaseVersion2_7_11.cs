/*
 * Step 2.7.11 inserts one activity-kind row into Rodzaj. The values are positional, so they follow
 * the table's column order.
 */
namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_7_11 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_7_11()
        {
            queries = new FENLETEC.DataBase.Queries();
            queries.Add("INSERT INTO Rodzaj VALUES('54','51','Czynność wyjazdowa','1','0','0','0','0')");
        }

        public static FENLETEC.DataBase.Queries Create()
        {
            return (new UpdateDataBaseVersion2_7_11()).Queries;
        }
    }
}
