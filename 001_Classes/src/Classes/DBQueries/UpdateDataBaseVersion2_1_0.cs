/*
 * Step 2.1.0 is a single statement that redefines Powiazanie_czynnosc_faktura.id_czynnosci as a
 * non-null BIGINT under the same name; Create returns it.
 */
namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_1_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_1_0()
		{
			queries = new FENLETEC.DataBase.Queries( new string[] {
						"ALTER IGNORE TABLE Powiazanie_czynnosc_faktura CHANGE id_czynnosci id_czynnosci BIGINT NOT NULL"
					} );
		}

		public static FENLETEC.DataBase.Queries Create()
		{
			return ( new UpdateDataBaseVersion2_1_0() ).Queries;
		}
	}
}
