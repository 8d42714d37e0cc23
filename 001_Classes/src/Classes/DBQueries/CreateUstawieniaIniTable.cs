/*
 * Builds one statement that creates ustawienia_ini, with an auto-increment id, name, author, date,
 * size and a MEDIUMBLOB file column. The 2.7.7 and 2.7.8 upgrades append it.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class CreateUstawieniaIniTable : DataBaseQueries
    {
        public CreateUstawieniaIniTable()
        {
            queries = new Queries("CREATE TABLE ustawienia_ini (id_ust_ini BIGINT(20) NOT NULL AUTO_INCREMENT PRIMARY KEY, nazwa VARCHAR(50) NOT NULL DEFAULT '', tworca VARCHAR(30) NOT NULL DEFAULT '', data DATETIME NOT NULL, rozmiar MEDIUMINT UNSIGNED NOT NULL, plik MEDIUMBLOB)");
        }
        public static Queries Create()
        {
            return new CreateUstawieniaIniTable().Queries;
        }
    }
}
