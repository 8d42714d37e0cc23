/*
 * Holds the OsobaGIIF records of one service provider: Create loads the Osoba_GIIF rows for the
 * given id_uslugodawcy, and Save joins each person's Save queries in list order without running
 * them.
 */
using System.Collections.Generic;
using FENLETEC;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using MySql.Data.MySqlClient;
using System.Data;

namespace FENLETEC.Classes.BasicData
{
    public sealed class ListaOsobGIIF : List<OsobaGIIF>
    {
        public Queries Save()
        {
            Queries q = new Queries();
            foreach (OsobaGIIF o in this)
            {
                q.AddRange(o.Save());
            }
            return q;
        }

        public static ListaOsobGIIF Create(long idUslugodawcy)
        {
            ListaOsobGIIF l = new ListaOsobGIIF();
            // There is no ORDER BY, so the list order is whatever the database returns.
            foreach (DataRow r in BD.SExQueryDT("SELECT id_osoby, id_uslugodawcy, imie, nazwisko, stanowisko, telefon, faks, telefon_komorkowy, email FROM Osoba_GIIF WHERE id_uslugodawcy='" + idUslugodawcy.ToString() + "'").Rows)
            {
                l.Add(OsobaGIIF.Create(r));
            }
            return l;
        }
    }
}
