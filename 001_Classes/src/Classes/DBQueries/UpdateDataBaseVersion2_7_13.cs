/*
 * Upgrade step that renumbers the rodzaj rows, frees ids 50–53 for four new kinds, and shifts the
 * matching powiazanie_czynnosc_rodzaj links.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class UpdateDataBaseVersion2_7_13 : DataBaseQueries
    {
        public UpdateDataBaseVersion2_7_13()
        {
            queries = new Queries();


            // numer values 1–46 become 101–146, 47–50 become 301–304, and 51 becomes 401.
            queries.Add("UPDATE rodzaj SET numer = numer+100 WHERE numer>0 AND numer<47");
            queries.Add("UPDATE rodzaj SET numer = numer+254 WHERE numer>46 AND numer<51");
            queries.Add("UPDATE rodzaj SET numer = 401 WHERE numer=51");
            // Ids move up by four from the highest down, 54 to 58 first, so each row lands on an
            // id already vacated. Starting with 50 to 54 would collide with the existing 54.
            queries.Add("UPDATE rodzaj SET id_rodzaju = 58 WHERE id_rodzaju=54");
            queries.Add("UPDATE rodzaj SET id_rodzaju = 57 WHERE id_rodzaju=53");
            queries.Add("UPDATE rodzaj SET id_rodzaju = 56 WHERE id_rodzaju=52");
            queries.Add("UPDATE rodzaj SET id_rodzaju = 55 WHERE id_rodzaju=51");
            queries.Add("UPDATE rodzaj SET id_rodzaju = 54 WHERE id_rodzaju=50");

            // These inserts fill the freed ids 50–53 with numbers 201–204.
            queries.Add("INSERT INTO rodzaj VALUES(50, 201,'Oświadczenie o przyjęciu lub odrzuceniu spadku art. 95c § 3',1,0,0,0,0)");
            queries.Add("INSERT INTO rodzaj VALUES(51, 202,'Protokół dziedziczenia art. 95c § 2',1,0,0,0,0)");
            queries.Add("INSERT INTO rodzaj VALUES(52, 203,'Akt poświadczenia dziedziczenia art. 95c § 1',1,0,0,0,0)");
            queries.Add("INSERT INTO rodzaj VALUES(53, 204,'Protokół otwarcia i ogłoszenia testamentu art. 95d',1,0,0,0,0)");
            
            // Links to ids 50–54 move to 54–58 so they follow the renumbered kinds.
            queries.Add("UPDATE powiazanie_czynnosc_rodzaj SET id_rodzaju = id_rodzaju+4 WHERE id_rodzaju>49 AND id_rodzaju<55");
        }
        public static Queries Create()
        {
            return new UpdateDataBaseVersion2_7_13().Queries;
        }
    }
}
