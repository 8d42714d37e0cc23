/*
 * Supplies statements that add columns to the uslugodawca table through static query sets. The
 * instance itself starts with an empty Queries, so Create returns no statements.
 */
using FENLETEC.DataBase;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class CreateUslugodawcaTable : DataBaseQueries
    {
        public CreateUslugodawcaTable()
        {
            queries = new Queries();
        }

        /// <summary>
        /// Adds user_kars and pass_kars, both non-null text defaulting to empty, after
        /// private_key_name, which the 2.8.6 upgrade adds.
        /// </summary>
        public static Queries UpdateTable2_8_12Queries()
        {
            return new Queries(new string[] { "ALTER IGNORE TABLE uslugodawca ADD COLUMN user_kars VARCHAR(255) NOT NULL DEFAULT '' AFTER private_key_name, ADD COLUMN pass_kars VARCHAR(255) NOT NULL DEFAULT '' AFTER user_kars" });
        }
        /// <summary>
        /// Adds kodus_id as a non-null BIGINT defaulting to 0.
        /// </summary>
        public static Queries UpdateTable3_0_0Queries()
        {
            return new Queries(new string[] { "ALTER IGNORE TABLE uslugodawca ADD COLUMN kodus_id BIGINT NOT NULL DEFAULT '0'" });
        }
        public static Queries Create()
        {
            return new CreateUslugodawcaTable().Queries;
        }
    }
}
