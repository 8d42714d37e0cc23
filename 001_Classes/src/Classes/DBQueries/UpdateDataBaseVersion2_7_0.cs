/*
 * Builds the 2.7.0 step. It adds contact columns to klient and klient_archiwum and a payer column
 * to oplata, then creates and fills the client-kind table. Create returns the list.
 */
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_7_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_7_0()
		{
			queries = new FENLETEC.DataBase.Queries();
			// The four columns are chained with AFTER, so they must be added in this order. Both
			// tables get the same layout, with rodzaj defaulting to 1.
			queries.Add( "ALTER IGNORE TABLE klient ADD mail VARCHAR(100) AFTER obywatelstwo" );
			queries.Add( "ALTER IGNORE TABLE klient ADD rodzaj int(4) DEFAULT '1' AFTER mail" );
			queries.Add( "ALTER IGNORE TABLE klient ADD tel VARCHAR(100) AFTER rodzaj" );
			queries.Add( "ALTER IGNORE TABLE klient ADD fax VARCHAR(100) AFTER tel" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD mail VARCHAR(100) AFTER obywatelstwo" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD rodzaj int(4) DEFAULT '1' AFTER mail" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD tel VARCHAR(100) AFTER rodzaj" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD fax VARCHAR(100) AFTER tel" );
			queries.Add( "ALTER IGNORE TABLE oplata ADD id_klienta_pl_os BIGINT(20) NOT NULL DEFAULT 0 AFTER id_klienta_do_odkw" );
			queries.AddRange( CreateRodzajKlientaTable.Create() );
			queries.AddRange( CreateRodzajKlientaTable.InsertDefault() );
		}

		public static FENLETEC.DataBase.Queries Create()
		{
			return ( new UpdateDataBaseVersion2_7_0() ).Queries;
		}
	}
}
