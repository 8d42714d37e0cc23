/*
 * Upgrade step that adds id_zast_not and id_ref_czy to czynnosc, both BIGINT defaulting to 0. The
 * second is placed after the first, so the two must run in this order.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_7_22 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_7_22()
        {
            queries = new Queries();

            queries.Add("ALTER IGNORE TABLE czynnosc ADD COLUMN id_zast_not BIGINT(20)  NOT NULL DEFAULT 0 AFTER id_uslugodawcy;");
            queries.Add("ALTER IGNORE TABLE czynnosc ADD COLUMN id_ref_czy BIGINT(20)  NOT NULL DEFAULT 0 AFTER id_zast_not;");
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_7_22().Queries;
        }
    }
}
