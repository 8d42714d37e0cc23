/*
 * Upgrade step that widens czynnosc.tresc to MEDIUMTEXT and inserts client kind 5 'Gmina'; IGNORE
 * leaves an existing key 5 alone. It then appends the statement that creates ustawienia_ini.
 */
using FENLETEC.DataBase;
using System.Collections.Generic;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_7_7 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_7_7()
        {
            queries = new Queries();

            queries.Add("ALTER IGNORE TABLE czynnosc MODIFY tresc MEDIUMTEXT");
            queries.Add("INSERT IGNORE INTO rodzaj_klienta VALUES(5,'Gmina')");

            queries.AddRange(CreateUstawieniaIniTable.Create());
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_7_7().Queries;
        }
    }
}
