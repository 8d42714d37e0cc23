/*
 * Maps the klient table through DevExpress XPO, taking its columns from XPKlientBase and adding id
 * assignment and schema scripts. Before each save, OnSaving loads the shared XPOstatnie_id counter
 * row. When the client has no id yet, it hands out the counter's current value and saves the
 * advanced counter through the same session. The static SQL methods return MyISAM DDL: SQL_Create
 * builds the table in its current layout, and SQL_UpdateTo_3_1_0 adds columns to an older table.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("klient")]
    public class XPKlient : XPKlientBase, XpoSqlI
    {
        public XPKlient(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Post-increment hands out the old value: with the counter at 57, the client gets 57 and
        /// the counter becomes 58, and o.Save() then persists the counter. Any id of 1 or more is
        /// kept, but the counter row is still loaded on every save.
        /// </summary>
        protected override void OnSaving()
        {
            XPOstatnie_id o = XPOstatnie_id.Load(this.Session);
            if (this.Id_klienta < 1)
            {
                this.Id_klienta = o.Id_klienta++;
                o.Save();
            }
        }
        /// <summary>
        /// Builds a second XPKlient bound to session s and fills it through FromKlient from this
        /// one. If the copy's Id_klienta ends up below 1, its own OnSaving draws a fresh id when it
        /// is saved.
        /// </summary>
        public XPKlient ToKlientXP(Session s)
        {
            XPKlient kxp = new XPKlient(s);
            kxp.FromKlient(this);
            return kxp;
        }
        /// <summary>
        /// Delegates to the newest layout script, so callers need not know its version name.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_4();
        }
        public static string[] SQL_Create_4_1_4()
        {
            // id_klienta carries both the primary key and a unique index and defaults to 0 without
            // auto-increment, which is why OnSaving supplies ids. rodzaj_dokumentu_tozsamosci
            // defaults to 'DO' here but to NULL in klient_archiwum.
            return (new string[]{ @"CREATE TABLE `klient` (
	`id_klienta` BIGINT(20) NOT NULL DEFAULT '0',
	`typ` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`imie` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`imie1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',
	`imie2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',
	`nazwisko` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`nazwisko1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',
	`nazwisko2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',
	`nazwa` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`ulica` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`numer_domu` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`numer_lokalu` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`kod_pocztowy` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`miejscowosc` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`kraj` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`obywatelstwo` CHAR(2) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`mail` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`rodzaj` INT(4) NULL DEFAULT '0',
	`tel` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`fax` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`nip` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`pesel` VARCHAR(11) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`regon` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`rodzaj_dokumentu_tozsamosci` CHAR(2) NULL DEFAULT 'DO' COLLATE 'utf8_general_ci',
	`numer_dokumentu_tozsamosci` VARCHAR(25) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`numer_konta` VARCHAR(56) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`numer_rejestru_sadowego` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`numer_swift` VARCHAR(15) NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`opis` TEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`dodatkowe_informacje` TEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`komentarz` TEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',
	`walidacja` CHAR(1) NOT NULL DEFAULT '!' COLLATE 'utf8_general_ci',
	`rodzaj_osoby` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0',
	`siedziba_firmy` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',
	`krs` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',
	`poczta` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',
	`kraj_nazwa` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',
	PRIMARY KEY (`id_klienta`) USING BTREE,
	UNIQUE INDEX `id_klienta` (`id_klienta`) USING BTREE
)
COLLATE='utf8_general_ci'
ENGINE=MyISAM"});
        }
        /// <summary>
        /// A single ALTER adds nine columns, each placed with AFTER. Later clauses refer to columns
        /// added earlier in the same statement, such as imie2 after imie1, so the order of the
        /// clauses matters.
        /// </summary>
        public static string[] SQL_UpdateTo_3_1_0()
        {
            return (new string[] {
                "ALTER TABLE `klient` ADD COLUMN `rodzaj_osoby` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0' AFTER `walidacja`,ADD COLUMN `imie1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `imie`,ADD COLUMN `imie2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `imie1`,ADD COLUMN `nazwisko1` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `nazwisko`,ADD COLUMN `nazwisko2` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `nazwisko1`,ADD COLUMN `siedziba_firmy` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `rodzaj_osoby`,ADD COLUMN `krs` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `siedziba_firmy`,ADD COLUMN `poczta` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `krs`,ADD COLUMN `kraj_nazwa` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci' AFTER `poczta`;"
            });
        }
    }
}
