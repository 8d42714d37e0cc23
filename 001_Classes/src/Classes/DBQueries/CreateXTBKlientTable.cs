/*
 * Builds the statement that creates p_xtb_klient, keyed by id_klienta, with identity, address,
 * contact, identity-document and bank fields. id_xtb is a unique key defaulting to 0, so a second
 * row left at that default is rejected. walidacja defaults to '!', and recznie and nie_kasoj
 * default to 'N'. The 2.8.4 and 2.8.5 upgrades both append this statement.
 */
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
    public sealed class CreateXTBKlientTable : DataBaseQueries
    {
        public CreateXTBKlientTable()
        {
            queries = new Queries("CREATE TABLE p_xtb_klient (id_klienta BIGINT NOT NULL, typ VARCHAR(100), imie VARCHAR(100), nazwisko VARCHAR(100), nazwa VARCHAR(200), ulica VARCHAR(50), numer_domu VARCHAR(10), numer_lokalu VARCHAR(10), kod_pocztowy VARCHAR(10), miejscowosc VARCHAR(50), kraj VARCHAR(50), obywatelstwo VARCHAR(2), mail VARCHAR(100),rodzaj int(4) DEFAULT '0', tel VARCHAR(100), fax VARCHAR(100), nip VARCHAR(15), pesel VARCHAR(11), regon VARCHAR(15), rodzaj_dokumentu_tozsamosci VARCHAR(2) DEFAULT 'DO', numer_dokumentu_tozsamosci VARCHAR(25), numer_konta VARCHAR(56), numer_rejestru_sadowego VARCHAR(10), numer_swift VARCHAR(15), opis TEXT, dodatkowe_informacje TEXT, komentarz TEXT, walidacja CHAR(1) NOT NULL DEFAULT '!', id_xtb BIGINT DEFAULT '0', recznie CHAR(1) NOT NULL DEFAULT 'N', nie_kasoj CHAR(1) NOT NULL DEFAULT 'N', auth_person VARCHAR(255), aml VARCHAR(255), PRIMARY KEY (id_klienta), UNIQUE KEY id_xtb (id_xtb))");
        }
        public static Queries Create()
        {
            return new CreateXTBKlientTable().Queries;
        }
    }
}
