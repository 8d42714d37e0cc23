using System;
using System.Collections.Generic;
using FENLETEC;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using MySql.Data.MySqlClient;
using System.Data;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Lista rodzajów klientów.
    /// </summary>
    public sealed class ListaRodzajowKlientow : List<RodzajKlienta>
    {
        public ListaRodzajowKlientow()
        {
        }

        /// <summary>
        /// A new RodzajKlienta is created for each source entry, so the copy does not share
        /// instances with the source.
        /// </summary>
        public ListaRodzajowKlientow(ListaRodzajowKlientow list)
        {
            foreach (RodzajKlienta r in list)
            {
                this.Add(new RodzajKlienta(r));
            }
        }

        /// <summary>
        /// Zamień dane zawarte w obiekcie na string.
        /// </summary>
        /// <returns>Dane w obiekcie.</returns>
        public override string ToString()
        {
            // An empty list still returns the header followed by a blank line.
            string str = "Lista rodzajów klienta:\n\n";

            foreach (RodzajKlienta r in this)
            {
                str += r.ToString() + "\n\n";
            }

            return str;
        }

        /// <summary>
        /// Zapisz wszystkie rodzaje do bazy.
        /// </summary>
        /// <returns>Wielowątkowe dane do zapisu.</returns>
        public Queries Save()
        {
            // Nothing is deleted here, unlike ListaRodzajow.Save: a type dropped from the list
            // stays in the database.
            Queries queries = new Queries();

            // dodajemy wszystkie rodzaty do bazy. jeżeli istnieją zostaną
            // zmienione.
            foreach (RodzajKlienta r in this)
            {
                queries.AddRange(r.Save());
            }

            return queries;
        }

        /// <summary>
        /// Utwórz wszystkie rodzaje.
        /// </summary>
        /// <returns>ListaRodzajowKlientow na podstawie danych w bazie.</returns>
        public static ListaRodzajowKlientow Create()
        {
            try
            {
                ListaRodzajowKlientow list = new ListaRodzajowKlientow();

                // Sorted by name, so list order is alphabetical as the database collation defines
                // it.
                DataTable dtRodzaj = BD.SExQueryDT("SELECT id_rodzaju, nazwa FROM rodzaj_klienta ORDER BY nazwa");
                foreach (DataRow r in dtRodzaj.Rows)
                {
                    list.Add(RodzajKlienta.Create(r));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Utwórz listę rodzajów na podstawie DataTable.
        /// </summary>
        /// <param name="dt">Zawartość bazy.</param>
        /// <returns>ListaRodzajowKlientow na podstawie danych w bazie.</returns>
        public static ListaRodzajowKlientow Create(DataTable dt)
        {
            try
            {
                ListaRodzajowKlientow list = new ListaRodzajowKlientow();

                foreach (DataRow r in dt.Rows)
                {
                    list.Add(RodzajKlienta.Create(r));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
