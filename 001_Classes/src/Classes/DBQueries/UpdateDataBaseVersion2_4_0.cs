/*
 * Builds the 2.4.0 step. It creates two tables, copies card-to-client links into one of them,
 * reduces osoba_giif to two rows, widens and extends several tables, then rewrites existing data
 * to the new formats. Many statements read MySQL session variables (@a, @b) set by earlier
 * SELECTs, so the list must run in order on one connection. @a is assigned twice with different
 * meanings: first the highest osoba_giif id, later the lowest uslugodawca id. Create returns the
 * list of a fresh instance.
 */
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_4_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_4_0()
		{
			queries = new DataBase.Queries( CreatePowiazanieKTKATable.Create() );
			queries.AddRange( CreateDaneKartyNotariuszaTable.Create() );

			// polaczenie karta_transakcji i powiazanie_kt_ka
			queries.Add( "INSERT INTO powiazanie_kt_ka (id_karty, id_klienta, rodzaj_podmiotu) SELECT kt.id_karty, ka.id_klienta, 0 FROM karta_transakcji AS kt, klient_archiwum AS ka WHERE (kt.id_podmiotu_wydajacego = ka.id_klienta) AND (kt.id_podmiotu_wydajacego <> 0);" );
			queries.Add( "INSERT INTO powiazanie_kt_ka (id_karty, id_klienta, rodzaj_podmiotu) SELECT kt.id_karty, ka.id_klienta, 1 FROM karta_transakcji AS kt, klient_archiwum AS ka WHERE (kt.id_podmiotu_w_imieniu = ka.id_klienta) AND (kt.id_podmiotu_w_imieniu <> 0);" );
			queries.Add( "INSERT INTO powiazanie_kt_ka (id_karty, id_klienta, rodzaj_podmiotu) SELECT kt.id_karty, ka.id_klienta, 2 FROM karta_transakcji AS kt, klient_archiwum AS ka WHERE (kt.id_beneficjenta = ka.id_klienta) AND (kt.id_beneficjenta <> 0);" );

			// wywalenie osob z duplikujacymi sie danymi
			queries.Add( "SELECT @a:=MAX(id_osoby) FROM osoba_giif" );
			// Sets @b to the second-highest id. The DELETE then keeps only the @a and @b rows.
			// With a single row this SELECT assigns nothing, and the DELETE's comparison with @b
			// then matches no rows.
			queries.Add( "SELECT @b:=id_osoby FROM osoba_giif WHERE id_osoby!=@a ORDER BY id_osoby DESC LIMIT 1" );
			queries.Add( "DELETE FROM osoba_giif WHERE id_osoby!=@a AND id_osoby!=@b" );
			// Cards that pointed at deleted people are reassigned by parity: odd ids go to @b,
			// even ids to @a. Example: ids 1 to 6 give @a=6 and @b=5, so cards with id_osoby 1 or
			// 3 move to 5, and cards with 2 or 4 move to 6.
			queries.Add( "UPDATE karta_transakcji SET id_osoby=@b WHERE id_osoby<@b AND MOD(id_osoby,2)=1" );
			queries.Add( "UPDATE karta_transakcji SET id_osoby=@a WHERE id_osoby<@b AND MOD(id_osoby,2)=0" );

			// klient
			queries.Add( "ALTER IGNORE TABLE klient MODIFY COLUMN numer_konta VARCHAR(56)" );
			queries.Add( "ALTER IGNORE TABLE klient ADD COLUMN walidacja CHAR(1) NOT NULL DEFAULT '!'" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum MODIFY COLUMN numer_konta VARCHAR(56)" );
			queries.Add( "ALTER IGNORE TABLE klient_archiwum ADD COLUMN walidacja CHAR(1) NOT NULL DEFAULT '!'" );

			// czynnosc
			queries.Add( "ALTER IGNORE TABLE czynnosc ALTER COLUMN id_uslugodawcy SET DEFAULT 1" );

			// karta transakcji
			queries.Add( "ALTER IGNORE TABLE karta_transakcji MODIFY COLUMN numer_ewidencyjny_transakcji VARCHAR(25)" );
			queries.Add( "ALTER IGNORE TABLE karta_transakcji ADD COLUMN blok CHAR(1)" );
			queries.Add( "ALTER IGNORE TABLE karta_transakcji ADD COLUMN transmisja VARCHAR(20)" );
			queries.Add( "ALTER IGNORE TABLE karta_transakcji MODIFY COLUMN numer_jednostki_organizacyjnej CHAR(8) DEFAULT '00000000'" );
			// The three role ids become nullable with default 0, the value the link INSERTs above
			// treat as no client.
			queries.Add( "ALTER IGNORE TABLE karta_transakcji MODIFY COLUMN id_podmiotu_wydajacego BIGINT NULL DEFAULT 0" );
			queries.Add( "ALTER IGNORE TABLE karta_transakcji MODIFY COLUMN id_podmiotu_w_imieniu BIGINT NULL DEFAULT 0" );
			queries.Add( "ALTER IGNORE TABLE karta_transakcji MODIFY COLUMN id_beneficjenta BIGINT NULL DEFAULT 0" );
			queries.Add( "ALTER IGNORE TABLE karta_transakcji MODIFY COLUMN numer_rejestracji_transakcji VARCHAR(12) NOT NULL DEFAULT '000000000001'" );

			// ostatnie id
			queries.Add( "ALTER IGNORE TABLE ostatnie_id ADD COLUMN id_karty BIGINT NOT NULL DEFAULT 0 AFTER numer_faktury" );
			queries.Add( "ALTER IGNORE TABLE ostatnie_id DROP COLUMN numer_karty" );

			// osoba giif
			queries.Add( "ALTER IGNORE TABLE osoba_giif ADD COLUMN id_uslugodawcy BIGINT NOT NULL AFTER id_osoby" );

			// usluga dawca
			queries.Add( "ALTER IGNORE TABLE uslugodawca MODIFY COLUMN numer_konta VARCHAR(56)" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN numer_jednostki_organizacyjnej VARCHAR(8) NOT NULL DEFAULT '00000000'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN oznaczenie_instytucji_obowiazanej VARCHAR(5)" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN sciezka_do_zapisu VARCHAR(100) DEFAULT '.'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN sciezka_do_aplikacji VARCHAR(100) DEFAULT '.'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN przedrostek_numeru_dokumentu CHAR(3) DEFAULT 'RA/'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN miejscowosc_karty VARCHAR(35)" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN jednostka_karty CHAR(3) DEFAULT 'PLN'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN obywatelstwo_pwd_karty CHAR(2) DEFAULT 'PL'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN kraj_pwd_karty CHAR(2) DEFAULT 'PL'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN kraj_pwjd_karty CHAR(2) DEFAULT 'PL'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN kraj_b_karty CHAR(2) DEFAULT 'PL'" );


			// aktualizacja danych
			queries.Add( "SELECT @a:=MIN(id_uslugodawcy) FROM uslugodawca" );
			queries.Add( "UPDATE czynnosc SET id_uslugodawcy=@a WHERE id_uslugodawcy=0" );
			// Left-pads with zeros to 25 characters, e.g. '123' becomes 22 zeros followed by 123.
			// NULL and empty values are skipped.
			queries.Add( "UPDATE karta_transakcji SET numer_ewidencyjny_transakcji=RIGHT(CONCAT('0000000000000000000000000',numer_ewidencyjny_transakcji),25) WHERE numer_ewidencyjny_transakcji IS NOT NULL AND numer_ewidencyjny_transakcji!=''" );
			// Must follow the padding. It appends the four-digit year of the linked czynnosc date
			// and keeps the rightmost 25 characters, so the first four zeros drop off. A NULL
			// number stays NULL, because CONCAT with NULL gives NULL.
			queries.Add( "UPDATE karta_transakcji AS k, czynnosc AS c SET numer_ewidencyjny_transakcji=RIGHT(CONCAT(numer_ewidencyjny_transakcji, YEAR(data)), 25) WHERE k.id_czynnosci=c.id_czynnosci" );
			// Empty or NULL registration numbers become 1 first. The next statement then pads them
			// to '000000000001', the same value as the column default set above.
			queries.Add( "UPDATE karta_transakcji SET numer_rejestracji_transakcji=1 WHERE numer_rejestracji_transakcji IS NULL OR numer_rejestracji_transakcji=''" );
			queries.Add( "UPDATE karta_transakcji SET numer_rejestracji_transakcji=RIGHT(CONCAT('000000000000',numer_rejestracji_transakcji),12) WHERE numer_rejestracji_transakcji IS NOT NULL AND numer_rejestracji_transakcji!=''" );
			queries.Add( "UPDATE karta_transakcji SET numer_jednostki_organizacyjnej=RIGHT(CONCAT('00000000',numer_jednostki_organizacyjnej),8) WHERE numer_jednostki_organizacyjnej IS NOT NULL AND numer_jednostki_organizacyjnej!=''" );
			queries.Add( "UPDATE karta_transakcji SET kod_rodzaju_transakcji=RIGHT(CONCAT('0000',kod_rodzaju_transakcji),4) WHERE kod_rodzaju_transakcji IS NOT NULL AND kod_rodzaju_transakcji!=''" );
			queries.Add( "UPDATE osoba_giif SET id_uslugodawcy=@a" );
			queries.Add( "UPDATE uslugodawca SET oznaczenie_instytucji_obowiazanej=id_uslugodawcy, sciezka_do_zapisu='.', sciezka_do_aplikacji='.', przedrostek_numeru_dokumentu='RA/', jednostka_karty='PLN', obywatelstwo_pwd_karty='PL', kraj_pwd_karty='PL', kraj_pwjd_karty='PL', kraj_b_karty='PL'" );
			// Creates one notary-card row per registration date, with numer_rejestracji set to
			// that date's card count plus 1; three cards on one day give 4. Cards with a NULL date
			// form one group counted as 0, which gives 1. id_uslugodawcy comes from one of the
			// rows in the group.
			queries.Add( "INSERT INTO dane_karty_notariusza (id_uslugodawcy, data, numer_rejestracji, numer_pliku, numer_karty) SELECT czynnosc.id_uslugodawcy, data_rejestracji_transakcji, COUNT(data_rejestracji_transakcji)+1, '1', '1' FROM karta_transakcji JOIN czynnosc USING (id_czynnosci) GROUP BY data_rejestracji_transakcji" );
			queries.Add( "DELETE FROM autotext_klient WHERE text=' '" );
		}

		public static DataBase.Queries Create()
		{
			return ( new UpdateDataBaseVersion2_4_0() ).Queries;
		}
	}
}
