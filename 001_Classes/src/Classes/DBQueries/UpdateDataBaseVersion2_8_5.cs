/*
 * Upgrade step that appends the p_xtb_klient creation statement again. It adds indexes on
 * id_rodzaju and id_czynnosci in powiazanie_czynnosc_rodzaj, and on id_czynnosci and id_klienta in
 * powiazanie_czynnosc_klient, each named after its column.
 */
using FENLETEC.DataBase;
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_8_5 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_8_5()
        {
            queries = new Queries();

            queries.AddRange(CreateXTBKlientTable.Create());

            queries.Add("ALTER IGNORE TABLE powiazanie_czynnosc_rodzaj ADD KEY id_rodzaju (id_rodzaju), ADD KEY id_czynnosci (id_czynnosci)");
            queries.Add("ALTER IGNORE TABLE powiazanie_czynnosc_klient ADD KEY id_czynnosci (id_czynnosci), ADD KEY id_klienta (id_klienta)");

        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_8_5().Queries;
        }
    }
}
