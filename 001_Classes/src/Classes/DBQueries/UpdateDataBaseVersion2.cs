/*
 * Builds the list of MySQL statements that brings the schema to version 2. It creates seven tables
 * if they are absent, then adds and drops columns on Ostatnie_id, klient and uslugodawca. The
 * constructor fills the inherited queries field, and the static Create wraps construction and
 * returns that list through the Queries property, so callers only ever get the statements. Several
 * statements place a column AFTER one added just before them, so the list has to run in the order
 * given.
 */
namespace FENLETEC.Classes.DBQueries
{
	public sealed class UpdateDataBaseVersion2 : DataBaseQueries
	{
		/// <summary>
		/// Replaces the inherited queries field with a fixed array of 33 statements: seven CREATE
		/// TABLE, one ALTER on Ostatnie_id, thirteen on klient and twelve on uslugodawca.
		/// </summary>
		public UpdateDataBaseVersion2()
		{
			// Order matters inside the array. Each address column is positioned AFTER the one
			// added just before it: numer_domu needs ulica, numer_lokalu needs numer_domu, and so
			// on, so moving one statement up breaks the chain. numer_dowodu is dropped only after
			// the identity-document columns exist; rodzaj_dokumentu_tozsamosci defaults to 'DO'.
			// obywatelstwo goes AFTER adres, so klient must still have adres at this point. IF NOT
			// EXISTS leaves an existing table untouched, while the ALTER statements add columns
			// without first checking for them. Four tables are created as MyISAM; the other three
			// key their ids with UNIQUE rather than PRIMARY KEY.
			queries = new FENLETEC.DataBase.Queries(new string[] {
													"CREATE TABLE IF NOT EXISTS informacja (id_informacji bigint(20) NOT NULL  AUTO_INCREMENT, data  datetime, wersja varchar(30), operacja varchar(100),  osoba varchar(100), komentarz text, UNIQUE (id_informacji) );",
													"CREATE TABLE IF NOT EXISTS Osoba_GIIF (id_osoby BIGINT NOT NULL AUTO_INCREMENT, imie VARCHAR(100), nazwisko VARCHAR(100), stanowisko VARCHAR(100), telefon VARCHAR(50), faks VARCHAR(50), telefon_komorkowy VARCHAR(50), email VARCHAR(50), UNIQUE (id_osoby));",
													"CREATE TABLE IF NOT EXISTS Karta_transakcji (id_karty BIGINT NOT NULL AUTO_INCREMENT, id_czynnosci BIGINT NOT NULL, id_podmiotu_wydajacego BIGINT NOT NULL, id_podmiotu_w_imieniu BIGINT NOT NULL, id_beneficjenta BIGINT NOT NULL, id_osoby BIGINT NOT NULL, numer_karty BIGINT NOT NULL, nip VARCHAR(15), numer_ewidencyjny_transakcji BIGINT, numer_rejestracji_transakcji VARCHAR(12), data_rejestracji_transakcji DATE, numer_jednostki_organizacyjnej BIGINT, status INT(2), kod_rodzaju_transakcji VARCHAR(4), kod_powiazania_transakcji VARCHAR(1), kod_transakcji_podejrzanej VARCHAR(4), sposob_wydania_dyspozycji VARCHAR(1), numer_dokumentu_transakcji VARCHAR(12), data_realizacji_transakcji DATE, miejsce_transakcji VARCHAR(35), kwota_transakcji DOUBLE, jednostka_transakcji VARCHAR(3), kwota_po_zamianie DOUBLE, jednostka_po_zamianie VARCHAR(3), numer_rachunku_zrodlowego VARCHAR(56), numer_rachunku_docelowego VARCHAR(56), uwagi TEXT, UNIQUE (id_karty));",
													"CREATE TABLE IF NOT EXISTS ustawienia (id_aktywny_szablon int(11) NOT NULL DEFAULT '0' , par_align int(2) NOT NULL DEFAULT '1' , strona_align int(2) NOT NULL DEFAULT\t'1' ) TYPE=MYISAM PACK_KEYS=DEFAULT ROW_FORMAT=DEFAULT;",
													"CREATE TABLE IF NOT EXISTS szablon (id_szablonu int(11) NOT NULL AUTO_INCREMENT ,\tnumery_par varchar(100) NOT NULL DEFAULT '' , nazwa varchar(100) NOT NULL DEFAULT '', PRIMARY KEY (id_szablonu)) TYPE=MYISAM PACK_KEYS=DEFAULT ROW_FORMAT=DEFAULT;",
													"CREATE TABLE IF NOT EXISTS autotext (id_text int(11) NOT NULL AUTO_INCREMENT , text blob NOT NULL , name varchar(100) NOT NULL DEFAULT '' , PRIMARY KEY (id_text)) TYPE=MYISAM PACK_KEYS=DEFAULT ROW_FORMAT=DEFAULT;",
													"CREATE TABLE IF NOT EXISTS autotext_klient (id_klienta int(11) NOT NULL DEFAULT '0' , text blob NOT NULL ) TYPE=MYISAM PACK_KEYS=DEFAULT ROW_FORMAT=DEFAULT;",
													"ALTER IGNORE TABLE Ostatnie_id ADD COLUMN numer_karty BIGINT NOT NULL DEFAULT '1' AFTER numer_faktury;",
													"ALTER IGNORE TABLE klient ADD COLUMN typ varchar(100) DEFAULT '01' AFTER id_klienta;",
													"ALTER IGNORE TABLE klient ADD COLUMN ulica varchar(50) DEFAULT '' AFTER nazwa;",
													"ALTER IGNORE TABLE klient ADD COLUMN numer_domu varchar(10) DEFAULT '' AFTER ulica;",
													"ALTER IGNORE TABLE klient ADD COLUMN numer_lokalu varchar(10) DEFAULT '' AFTER numer_domu;",
													"ALTER IGNORE TABLE klient ADD COLUMN kod_pocztowy varchar(10) DEFAULT '' AFTER numer_lokalu;",
													"ALTER IGNORE TABLE klient ADD COLUMN miejscowosc varchar(50) DEFAULT '' AFTER kod_pocztowy;",
													"ALTER IGNORE TABLE klient ADD COLUMN kraj varchar(50) DEFAULT '' AFTER miejscowosc;",
													"ALTER IGNORE TABLE klient ADD COLUMN obywatelstwo char(2) DEFAULT '' AFTER adres;",
													"ALTER IGNORE TABLE klient ADD COLUMN rodzaj_dokumentu_tozsamosci char(2) DEFAULT 'DO' AFTER regon;",
													"ALTER IGNORE TABLE klient ADD COLUMN numer_dokumentu_tozsamosci varchar(25) DEFAULT '' AFTER rodzaj_dokumentu_tozsamosci;",
													"ALTER IGNORE TABLE klient ADD COLUMN numer_rejestru_sadowego varchar(10) DEFAULT '' AFTER numer_konta;",
													"ALTER IGNORE TABLE klient ADD COLUMN numer_swift varchar(15) DEFAULT '' AFTER numer_rejestru_sadowego;",
													"ALTER IGNORE TABLE klient DROP COLUMN numer_dowodu;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN imie varchar(100) DEFAULT '' AFTER id_uslugodawcy;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN nazwisko varchar(100) DEFAULT '' AFTER imie;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN ulica varchar(50) DEFAULT '' AFTER nazwa;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN numer_domu varchar(10) DEFAULT '' AFTER ulica;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN numer_lokalu varchar(10) DEFAULT '' AFTER numer_domu;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN kod_pocztowy varchar(10) DEFAULT '' AFTER numer_lokalu;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN miejscowosc varchar(50) DEFAULT '' AFTER kod_pocztowy;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN gmina varchar(50) DEFAULT '' AFTER miejscowosc;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN powiat varchar(50) DEFAULT '' AFTER gmina;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN wojewodztwo varchar(50) DEFAULT '' AFTER powiat;",
													"ALTER IGNORE TABLE uslugodawca ADD COLUMN kraj varchar(50) DEFAULT 'Polska' AFTER wojewodztwo;",
													"ALTER IGNORE TABLE uslugodawca DROP COLUMN numer_dowodu;"
											});
		}

		/// <summary>
		/// Builds a throwaway instance and hands back only its statement list; each call builds a
		/// new list.
		/// </summary>
		public static FENLETEC.DataBase.Queries Create()
		{
			return ( new UpdateDataBaseVersion2() ).Queries;
		}
	}
}
