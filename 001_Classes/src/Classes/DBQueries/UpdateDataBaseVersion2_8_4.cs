/*
 * Upgrade step that creates p_xtb_klient and adds id_xtb_klienta to ostatnie_id. It also adds mail
 * and tel to uslugodawca, nip_pesel to faktura, and four analiza columns to czynnosc.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_8_4 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_8_4()
        {
            queries = new Queries();

            queries.AddRange(CreateXTBKlientTable.Create());

            queries.Add("ALTER IGNORE TABLE ostatnie_id ADD COLUMN id_xtb_klienta  BIGINT NOT NULL AFTER id_klienta_kasy");

            // Wraps non-empty dodatkowe_informacje as idXtb inside an XML block, with recznie and
            // nieKasoj set to N and empty pelnomocnik and aml: 123 becomes
            // <xml><xtb><idXtb>123</idXtb>… The check for a leading <xml> keeps a rerun from
            // wrapping the value twice.
            queries.Add("UPDATE `klient_archiwum` SET dodatkowe_informacje = CONCAT('<xml><xtb><idXtb>',dodatkowe_informacje,'</idXtb><recznie>N</recznie><nieKasoj>N</nieKasoj><pelnomocnik></pelnomocnik><aml></aml></xtb></xml>') WHERE LENGTH(dodatkowe_informacje) > 0 AND LEFT(dodatkowe_informacje,5) != '<xml>'");

            queries.Add("ALTER IGNORE TABLE uslugodawca ADD COLUMN mail VARCHAR(200) NOT NULL DEFAULT '' AFTER adres, ADD COLUMN tel VARCHAR(200) NOT NULL DEFAULT '' AFTER mail");

            queries.Add("ALTER IGNORE TABLE faktura ADD COLUMN nip_pesel CHAR(1) NOT NULL DEFAULT 'N' AFTER gotowka");

            queries.Add("ALTER IGNORE TABLE czynnosc ADD COLUMN analiza_uwagi TEXT NOT NULL AFTER numer_aktu, ADD COLUMN analiza_opis TEXT NOT NULL AFTER analiza_uwagi, ADD COLUMN analiza_data DATE NOT NULL AFTER analiza_opis, ADD COLUMN analiza_id_uslugodawcy BIGINT(20) NOT NULL DEFAULT 0 AFTER analiza_data");

        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_8_4().Queries;
        }
    }
}
