using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using FENLETEC.DataBase;
using System;
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion3_0_0 : DataBaseQueries
    {
        public UpdateDataBaseVersion3_0_0()
        {
            queries = new Queries();

            //Klucz podstawowy z id_czynnosci dla przyspieszenia działania z kasą
            queries.Add("UPDATE czynnosc set analiza_data='" + Vars.MinDate + "' WHERE analiza_data = '0000-00-00'");
            // Runs after the UPDATE above has rewritten the zero analiza_data values. New defaults
            // use Vars.MinDate and Vars.MinDateTime, so new rows no longer get zero dates.
            queries.Add("ALTER IGNORE TABLE czynnosc ALTER COLUMN analiza_data SET DEFAULT '" + Vars.MinDate + "', ALTER COLUMN data SET DEFAULT '" + Vars.MinDate + "', ALTER COLUMN znacznik_czasu SET DEFAULT '" + Vars.MinDateTime + "', ADD PRIMARY KEY (id_czynnosci)");
            //Index dla przyspieszenia działania z kasą
            queries.Add("ALTER IGNORE TABLE czynnosc ADD INDEX (data)");
            //Index dla przyspieszenia działania z kasą
            queries.Add("ALTER IGNORE TABLE karta_transakcji ADD INDEX (id_czynnosci)");

            queries.Add("DROP TABLE IF EXISTS giiftmp");
            queries.Add("DROP TABLE IF EXISTS giiftmp1");// Tabelka na paczki GIIF

            //Nowa tabela na wpłaty PCC dla klientów
            queries.Add(ZestPCC2.Query_CreateTeable());

            //Nowa tabela na wpłaty SD dla klientów
            queries.Add(ZestSD2.Query_CreateTeable());

            //Tabela dla terytorium
            queries.AddRange(XPTerc.SQL_Create());

            //Tabela na kody USC
            queries.AddRange(XPKodus.SQL_Create());

            // These two statements have no IGNORE. They must run before the index statements
            // below, which refer to these columns.
            queries.Add("ALTER TABLE oplata ADD COLUMN id_edgminy_sd BIGINT(20) NOT NULL DEFAULT 0");
            queries.Add("ALTER TABLE oplata ADD COLUMN id_edgminy_pcc  BIGINT(20) NOT NULL DEFAULT 0");

            queries.Add("ALTER IGNORE TABLE oplata ADD INDEX (id_edgminy_sd)");
            queries.Add("ALTER IGNORE TABLE oplata ADD INDEX (id_edgminy_pcc)");

            // The 2.8.12 table changes come before the 3.0.0 ones, and this order must be kept.
            queries.AddRange(CreateUslugodawcaTable.UpdateTable2_8_12Queries());
            queries.AddRange(CreateUslugodawcaTable.UpdateTable3_0_0Queries());

            queries.AddRange(XPPlik.SQL_Create_4_1_4());

            queries.AddRange(XPEdkodygmin.SQL_Create_3_0_0());

            //Tabela dla edDStatus
            queries.Add(eDStatus.Query_CreateTeable());
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion3_0_0().Queries;
        }
    }
}
