/*
 * Builds the 2.5.0 step. It adds two new tables and a payment title on powiazanie_czynnosc_faktura
 * filled from czynnosc. It also adds correction and book-fee columns on faktura, three summary
 * flags on oplata set from activity kinds, and a print flag split out of
 * karta_transakcji.transmisja. Residence, personal and printed-label columns go on uslugodawca,
 * and two indexes are created. The flag steps use temporary tables, so the list must run in order
 * on one connection. Create returns the list of a fresh instance.
 */
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2_5_0 : DataBaseQueries
	{
		public UpdateDataBaseVersion2_5_0()
		{
			queries = new DataBase.Queries();
			queries.AddRange( CreateRaportKasowyTable.Create() );
			queries.AddRange( CreatePrzelewTable.Create() );
			queries.Add( "ALTER IGNORE TABLE powiazanie_czynnosc_faktura ADD COLUMN tytul_oplaty TEXT NOT NULL DEFAULT ''" );
			// Two passes build tytul_oplaty as 'Za Rep. A nr ', the repertory number, a space and
			// a description. The first pass uses tytul where it is filled. The second falls back
			// to the trimmed tresc, with newlines turned into spaces and double spaces collapsed
			// in one pass. Example: number 5 with tresc of A, newline, B gives 'Za Rep. A nr 5 A
			// B'.
			queries.Add( "UPDATE IGNORE powiazanie_czynnosc_faktura AS p, czynnosc AS c SET tytul_oplaty=CONCAT('Za Rep. A nr ',numer_repertorium,' ',tytul) WHERE p.id_czynnosci=c.id_czynnosci AND tytul IS NOT NULL AND tytul!=''" );
			queries.Add( "UPDATE IGNORE powiazanie_czynnosc_faktura AS p, czynnosc AS c SET tytul_oplaty=CONCAT('Za Rep. A nr ',numer_repertorium,' ',REPLACE(REPLACE(TRIM(tresc),'\n',' '),'  ',' ')) WHERE p.id_czynnosci=c.id_czynnosci AND (tytul IS NULL OR tytul='')" );
			// Added without IGNORE, then set to 1 on every existing ostatnie_id row.
			queries.Add( "ALTER TABLE ostatnie_id ADD COLUMN id_klienta_kasy BIGINT NOT NULL AFTER id_klienta_archiwum" );
			queries.Add( "UPDATE ostatnie_id SET id_klienta_kasy='1'" );
			queries.Add( "ALTER IGNORE TABLE faktura ADD COLUMN oplata_za_ksiege DOUBLE AFTER oplata_pcc" );
			queries.Add( "ALTER IGNORE TABLE faktura ADD COLUMN id_korygujacej BIGINT NOT NULL DEFAULT '0'" );
			queries.Add( "ALTER IGNORE TABLE faktura ADD COLUMN id_korygowanej BIGINT NOT NULL DEFAULT '0'" );

			queries.Add( "ALTER IGNORE TABLE oplata ADD COLUMN do_zestawienia_sd CHAR(1) NOT NULL DEFAULT 'N'" );
			queries.Add( "ALTER IGNORE TABLE oplata ADD COLUMN do_zestawienia_pcc CHAR(1) NOT NULL DEFAULT 'N'" );
			queries.Add( "ALTER IGNORE TABLE oplata ADD COLUMN do_zestawienia_ug CHAR(1) NOT NULL DEFAULT 'N'" );
			// For the sd flag and then the pcc flag, the ids of fees whose activity has an active
			// kind with that flag go through temp and temp2, and those fees are marked 'Y'. Both
			// temporary tables are then dropped so the same names can be created again for the
			// next flag.
			queries.Add( "CREATE TEMPORARY TABLE temp SELECT id_czynnosci FROM powiazanie_czynnosc_rodzaj JOIN rodzaj USING(id_rodzaju) WHERE sd=1 AND rodzaj.status=1" );
			queries.Add( "CREATE TEMPORARY TABLE temp2 SELECT id_oplaty FROM oplata JOIN temp USING(id_czynnosci)" );
			queries.Add( "UPDATE oplata, temp2 SET do_zestawienia_sd='Y' WHERE oplata.id_oplaty=temp2.id_oplaty" );
			queries.Add( "DROP TABLE temp" );
			queries.Add( "DROP TABLE temp2" );
			queries.Add( "CREATE TEMPORARY TABLE temp SELECT id_czynnosci FROM powiazanie_czynnosc_rodzaj JOIN rodzaj USING(id_rodzaju) WHERE pcc=1 AND rodzaj.status=1" );
			queries.Add( "CREATE TEMPORARY TABLE temp2 SELECT id_oplaty FROM oplata JOIN temp USING(id_czynnosci)" );
			queries.Add( "UPDATE oplata, temp2 SET do_zestawienia_pcc='Y' WHERE oplata.id_oplaty=temp2.id_oplaty" );
			queries.Add( "DROP TABLE temp" );
			queries.Add( "DROP TABLE temp2" );
			// The ug flag needs no lookup: every fee with oplata_skarbowa above zero is marked.
			queries.Add( "UPDATE oplata SET do_zestawienia_ug='Y' WHERE oplata_skarbowa>0" );

			queries.Add( "ALTER IGNORE TABLE karta_transakcji MODIFY COLUMN transmisja TEXT NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE karta_transakcji ADD COLUMN wydruk CHAR(1) NOT NULL DEFAULT 'N'" );
			// Moves a D token in transmisja into the new wydruk flag. LIKE 'D' has no wildcard, so
			// it matches exactly 'D', which is cleared. The next two match a trailing ' D' or
			// leading 'D ', and REPLACE strips every such occurrence, e.g. 'X D' becomes 'X' with
			// wydruk 'Y'.
			queries.Add( "UPDATE IGNORE karta_transakcji SET wydruk='Y', transmisja='' WHERE transmisja LIKE 'D'" );
			queries.Add( "UPDATE IGNORE karta_transakcji SET wydruk='Y', transmisja=REPLACE(transmisja,' D','') WHERE transmisja LIKE '% D'" );
			queries.Add( "UPDATE IGNORE karta_transakcji SET wydruk='Y', transmisja=REPLACE(transmisja,'D ','') WHERE transmisja LIKE 'D %'" );

			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN wojewodztwo_zamieszkania VARCHAR(100) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN powiat_zamieszkania VARCHAR(100) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN gmina_zamieszkania VARCHAR(100) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN ulica_zamieszkania VARCHAR(100) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN nr_domu_zamieszkania VARCHAR(10) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN nr_lokalu_zamieszkania VARCHAR(10) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN miejscowosc_zamieszkania VARCHAR(100) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN kod_pocztowy_zamieszkania VARCHAR(6) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN poczta_zamieszkania VARCHAR(100) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN data_urodzenia_notariusza DATE NOT NULL DEFAULT '1900-01-01'" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN imie_ojca_notariusza VARCHAR(100) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN imie_matki_notariusza VARCHAR(100) NOT NULL DEFAULT ''" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN pesel_notariusza VARCHAR(11) NOT NULL DEFAULT ''" );
			// poczta is placed after kod_pocztowy, which version 2 added to uslugodawca.
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN poczta VARCHAR(100) NOT NULL DEFAULT '' AFTER kod_pocztowy" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN ug01 TEXT" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN ug02 TEXT" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN ug03 TEXT" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN ug04 TEXT" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN ug05 TEXT" );
			queries.Add( "ALTER IGNORE TABLE uslugodawca ADD COLUMN ug06 TEXT" );
			// Writes the six ug label texts into every provider row, overwriting what they held.
			queries.Add( "UPDATE IGNORE uslugodawca SET ug01='dnia', ug02='Urząd', ug03='Nr karty kontrolnej 1', ug04='INFORMACJA', ug05='o należnościach wpłaconych przez płatnika z tytułu opłaty skarbowej', ug06='Oświadczam, że powyższa kwota zgodna jest z kwotą wkazaną w prowadzonym rejestrze'" );
			// Adds plain, non-unique indexes on the two join columns.
			queries.Add( "ALTER IGNORE TABLE powiazanie_czynnosc_klient ADD INDEX (id_czynnosci)" );
			queries.Add( "ALTER IGNORE TABLE powiazanie_czynnosc_wypis ADD INDEX (id_wypisu)" );
		}

		public static DataBase.Queries Create()
		{
			return ( new UpdateDataBaseVersion2_5_0() ).Queries;
		}
	}
}
