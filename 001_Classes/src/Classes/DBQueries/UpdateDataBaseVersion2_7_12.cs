/*
 * Upgrade step with one statement, which adds pcc_od_s_kap to oplata as a non-null CHAR(1)
 * defaulting to 'N' after do_zestawienia_pcc.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_7_12 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_7_12()
        {
            queries = new Queries();

            queries.Add("ALTER IGNORE TABLE oplata ADD COLUMN pcc_od_s_kap CHAR(1) NOT NULL DEFAULT 'N' AFTER do_zestawienia_pcc");
           
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_7_12().Queries;
        }
    }
}
