using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_8_6 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_8_6()
        {
            queries = new Queries();

            // The mail_serwer_typ default is the name of MailSerwerType.Internal as text, so it
            // must fit in VARCHAR(10). The mail port defaults to 25, and private_key_name added
            // here is the anchor the 2.8.12 columns follow.
            queries.Add("ALTER IGNORE TABLE uslugodawca ADD COLUMN mail_serwer_typ VARCHAR(10) NOT NULL DEFAULT '" + MailSerwerType.Internal.ToString() + "', ADD COLUMN mail_zwrotny VARCHAR(255) NOT NULL DEFAULT '', ADD COLUMN mail_smtp VARCHAR(255) NOT NULL DEFAULT '', ADD COLUMN mail_port SMALLINT UNSIGNED NOT NULL DEFAULT '25', ADD COLUMN mail_uwierzytenianie CHAR(1) NOT NULL DEFAULT 'N', ADD COLUMN mail_login VARCHAR(255) NOT NULL DEFAULT '', ADD COLUMN mail_haslo VARCHAR(32) NOT NULL DEFAULT '', ADD COLUMN giif_pulic_key_dir VARCHAR(255) NOT NULL DEFAULT '', ADD COLUMN private_key_serial VARCHAR(255) NOT NULL DEFAULT '', ADD COLUMN private_key_name VARCHAR(255) NOT NULL DEFAULT ''");

            queries.Add("ALTER IGNORE TABLE karta_transakcji ADD COLUMN typ_xml varchar(25) NOT NULL default 'Brak' AFTER wydruk");

            // In this verbatim string the SQL literal '\\\\' is two backslashes and '\\' is one,
            // so every doubled backslash in transmisja collapses to a single one.
            queries.Add(@"UPDATE `karta_transakcji` SET transmisja = REPLACE(transmisja, '\\\\','\\')");
            // Runs after typ_xml exists: rows whose transmisja is longer than three characters get
            // WyslanyDoGiif, and all others get Brak.
            queries.Add("UPDATE `karta_transakcji` SET typ_xml=IF(LENGTH(transmisja)>3,'WyslanyDoGiif','Brak')");

            queries.Add("UPDATE `rodzaj` SET nazwa = 'Inne akty notarialne' WHERE numer = 146");

        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_8_6().Queries;
        }
    }
}
