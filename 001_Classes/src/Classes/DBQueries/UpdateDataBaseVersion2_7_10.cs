/*
 * Step 2.7.10 adds a nullable DOUBLE gotowka to faktura, placed after id_korygowanej from step
 * 2.5.0.
 */
namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_7_10 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_10()
		{
			queries = new FENLETEC.DataBase.Queries();
            queries.Add("ALTER IGNORE TABLE faktura ADD gotowka DOUBLE  NULL AFTER id_korygowanej");
		}

		public static FENLETEC.DataBase.Queries Create()
		{
			return ( new UpdateDataBaseVersion2_7_10() ).Queries;
		}
	}
}
