/*
 * Builds the statement that creates zalacznik, with an auto-increment id, a required id_czynnosci,
 * name, comment, size and binary content stored as MEDIUMBLOB.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class CreateZalacznikTable : DataBaseQueries
    {
        public CreateZalacznikTable()
        {
            queries = new Queries("CREATE TABLE zalacznik (id_zalacznika BIGINT AUTO_INCREMENT PRIMARY KEY, id_czynnosci BIGINT NOT NULL, nazwa TEXT, komentarz TEXT, rozmiar MEDIUMINT UNSIGNED NOT NULL, dane_binarne MEDIUMBLOB)");
        }
        public static Queries Create()
        {
            return new CreateZalacznikTable().Queries;
        }
    }
}
