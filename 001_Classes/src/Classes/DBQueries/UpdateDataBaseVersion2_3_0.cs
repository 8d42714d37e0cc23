/*
 * Assembles the 2.3.0 step by appending, in call order, the statement lists of seven
 * table-creation classes. It then adds column changes to autotext, faktura, informacja, klient and
 * uslugodawca; Create returns the list of a fresh instance.
 */
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_3_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_3_0()
		{
			queries = new DataBase.Queries();
			queries.AddRange( CreateBazaWspolnychDokumentowTable.Create() );
			queries.AddRange( CreateListaTable.Create() );
			queries.AddRange( CreateNaglowekTable.Create() );
			queries.AddRange( CreateOplataDokTable.Create() );
			queries.AddRange( CreateOplataDokListaTable.Create() );
			queries.AddRange( CreateStopkaTable.Create() );
			queries.AddRange( CreateTekstTable.Create() );
			
			queries.Add( "ALTER IGNORE TABLE autotext ADD COLUMN oplataRodzaj VARCHAR(100) DEFAULT '0' AFTER text" );

			// numer_faktury becomes a VARCHAR(50) that may be NULL, and data_platnosci is restated
			// as a plain DATE.
			queries.Add( "ALTER IGNORE TABLE faktura MODIFY COLUMN numer_faktury VARCHAR(50) DEFAULT NULL" );
			queries.Add( "ALTER IGNORE TABLE faktura MODIFY COLUMN data_platnosci DATE" );

			// Each informacja column from version 2 except the id is restated as nullable.
			queries.Add( "ALTER IGNORE TABLE informacja MODIFY COLUMN data DATETIME DEFAULT NULL" );
			queries.Add( "ALTER IGNORE TABLE informacja MODIFY COLUMN wersja VARCHAR(30) DEFAULT NULL" );
			queries.Add( "ALTER IGNORE TABLE informacja MODIFY COLUMN operacja VARCHAR(100) DEFAULT NULL" );
			queries.Add( "ALTER IGNORE TABLE informacja MODIFY COLUMN osoba VARCHAR(100) DEFAULT NULL" );
			queries.Add( "ALTER IGNORE TABLE informacja MODIFY COLUMN komentarz TEXT" );

			// SET DEFAULT changes only the default, not existing rows. The MODIFY lines restate
			// numer_konta's type, and any clause they do not repeat is not kept.
			queries.Add( "ALTER IGNORE TABLE klient ALTER COLUMN rodzaj_dokumentu_tozsamosci SET DEFAULT 'DO'" );
			queries.Add( "ALTER IGNORE TABLE klient MODIFY COLUMN numer_konta VARCHAR(30)" );

			queries.Add( "ALTER IGNORE TABLE uslugodawca ALTER COLUMN kraj SET DEFAULT 'Polska'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca MODIFY COLUMN numer_konta VARCHAR(30)" );
		}

		public static DataBase.Queries Create()
		{
			return ( new UpdateDataBaseVersion2_3_0() ).Queries;
		}
	}
}
