/*
 * Upgrade step that adds id_kod_transakcji2, an INT defaulting to 0, to karta_transakcji after
 * typ_xml; that column comes from the 2.8.6 step, which must run first.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_8_7 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_8_7()
        {
            queries = new Queries();

            queries.Add("ALTER IGNORE TABLE karta_transakcji ADD COLUMN id_kod_transakcji2 INT NOT NULL default '0' AFTER typ_xml");

        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_8_7().Queries;
        }
    }
}
