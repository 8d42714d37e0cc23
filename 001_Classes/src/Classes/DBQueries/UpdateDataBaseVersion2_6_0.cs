/*
 * Builds the 2.6.0 step: column changes on oplata, czynnosc, klient and klient_archiwum, a new
 * counter, seven per-fee columns on oplata, a row in mysql.user and two new tables. Create returns
 * the list of a fresh instance.
 */
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_6_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_6_0()
		{
			queries = new FENLETEC.DataBase.Queries();
			queries.Add( "ALTER IGNORE TABLE oplata MODIFY stawka_podatku double" );
			// With IGNORE, MySQL keeps the first row for each numer_repertorium and deletes the
			// rest while building the UNIQUE key.
			queries.Add( "ALTER IGNORE TABLE czynnosc MODIFY numer_repertorium varchar(255) NOT NULL UNIQUE" );

			queries.Add( "ALTER IGNORE TABLE klient DROP COLUMN adres" );

			queries.Add( "ALTER IGNORE TABLE klient_archiwum DROP COLUMN adres" );

			queries.Add( "ALTER IGNORE TABLE ostatnie_id ADD COLUMN id_zalacznika BIGINT NOT NULL AFTER id_klienta_kasy" );

			queries.Add( "INSERT INTO mysql.user VALUES('localhost','fenletec',PASSWORD('DB_PASSWORD_PLACEHOLDER'),'N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','','','','','','','')" );

			queries.Add( "ALTER TABLE oplata ADD (do_zestawienia_os CHAR(1) NOT NULL DEFAULT 'N', do_zestawienia_odkw CHAR(1) NOT NULL DEFAULT 'N', id_klienta_do_sd BIGINT(20) NOT NULL DEFAULT 0, id_klienta_do_pcc BIGINT(20) NOT NULL DEFAULT 0, id_klienta_do_ug BIGINT(20) NOT NULL DEFAULT 0, id_klienta_do_os BIGINT(20) NOT NULL DEFAULT 0, id_klienta_do_odkw BIGINT(20) NOT NULL DEFAULT 0)" );
			queries.AddRange( CreateZalacznikTable.Create() );
			queries.AddRange( CreateKursEuroTable.Create() );
			// Runs after the attachment table is created and sets the id_zalacznika counter added
			// above to 1.
			queries.Add( "UPDATE ostatnie_id SET id_zalacznika='1'" );

		}

		public static FENLETEC.DataBase.Queries Create()
		{
			return ( new UpdateDataBaseVersion2_6_0() ).Queries;
		}
	}
}
