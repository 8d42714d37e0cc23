using System.Collections.Generic;
using System.Data;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Lista klientów.
    /// </summary>
    public sealed class ListaKlientow : List<Klient>
    {
        /// <summary>
        /// Zapisz wszystkie klienty do bazy.
        /// </summary>
        /// <param name="last">Ostatnie wartości zwiększników w bazie.</param>
        /// <returns>Dane do zapisu.</returns>
        public Queries Save(OstatnieId last)
        {
            Queries queries = new Queries();
            // The queries are only collected, not executed. Every client receives the same last
            // object in list order.
            foreach (Klient k in this)
            {
                queries.AddRange(k.Save(last));
            }
            return queries;
        }

        /// <summary>
        /// Utwórz listę klientów z wierszy tabeli klient.
        /// </summary>
        public static ListaKlientow Create(DataTable dtKlient)
        {
            ListaKlientow list = new ListaKlientow();
            foreach (DataRow r in dtKlient.Rows)
            {
                list.Add(Klient.Create(r));
            }
            return list;
        }

        /// <summary>
        /// Utwórz wszystkie klienty.
        /// </summary>
        public static ListaKlientow Create()
        {
            // Clients come back in id_klienta order.
            return Create(BD.SExQueryDT("SELECT * FROM klient ORDER BY id_klienta"));
        }
    }
}
