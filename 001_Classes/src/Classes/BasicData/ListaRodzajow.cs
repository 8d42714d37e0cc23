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
    /// Lista rodzajów.
    /// </summary>
    public sealed class ListaRodzajow : List<Rodzaj>
    {
        public ListaRodzajow()
        {
        }

        /// <summary>
        /// Each entry is rebuilt by the Rodzaj copy constructor, so the new list holds different
        /// instances from the source.
        /// </summary>
        public ListaRodzajow(ListaRodzajow list)
        {
            foreach (Rodzaj r in list)
            {
                this.Add(new Rodzaj(r));
            }
        }

        /// <summary>
        /// Wyszukaj nadrzędny rodzaj.
        /// </summary>
        public Rodzaj Glowny
        {
            // Returns the first type flagged as main; null when none is flagged.
            get
            {
                foreach (Rodzaj r in this)
                {
                    if (r.CzyNadrzedny) return r;
                }

                return null;
            }
            // Every flag is cleared first, so setting null or a type that Contains does not find
            // leaves the list with no main type.
            set
            {
                // ustaw wszystkie rodzaje jako podrzędne.
                foreach (Rodzaj r in this)
                {
                    r.CzyNadrzedny = false;
                }

                // jeżeli dany rodzaj istnieje w liście - ustaw go jako nadrzędny
                if (this.Contains(value))
                {
                    value.CzyNadrzedny = true;
                }
            }
        }

        /// <summary>
        /// Zamień dane zawarte w obiekcie na string.
        /// </summary>
        /// <returns>Dane w obiekcie.</returns>
        public override string ToString()
        {
            // An empty list still returns the header followed by a blank line.
            string str = "Lista rodzajów:\n\n";

            foreach (Rodzaj r in this)
            {
                str += r.ToString() + "\n\n";
            }

            return str;
        }

        /// <summary>
        /// Zapisz wszystkie rodzaje do bazy.
        /// </summary>
        /// <param name="idCzynnosci">ID czynności.</param>
        /// <returns>Wielowątkowe dane do zapisu.</returns>
        public Queries Save(long idCzynnosci)
        {
            Queries queries = new Queries();

            // usuwamy wszystkie rodzaje dla czynności.
            queries.Add("DELETE FROM Powiazanie_czynnosc_rodzaj WHERE id_czynnosci='" + idCzynnosci.ToString() + "'");
            
            // dodajemy wszystkie rodzaje do bazy. jeżeli były usunięte
            // to zostaną dodane. jeżeli istniały wcześniej - zostaną
            // zmienione.
            foreach (Rodzaj r in this)
            {
                queries.AddRange(r.Save(idCzynnosci));
            }

            return queries;
        }

        /// <summary>
        /// Utwórz wszystkie rodzaje dla danej czynności.
        /// </summary>
        /// <param name="idCzynnosci">ID czynności.</param>
        /// <returns>ListaRodzajow na podstawie danych w bazie.</returns>
        public static ListaRodzajow Create(long idCzynnosci)
        {
            try
            {
                ListaRodzajow list = new ListaRodzajow();

                // Ordered by id_rodzaju, so list order follows the type ids.
                DataTable dtRodzaj = BD.SExQueryDT("SELECT id_rodzaju, numer, nazwa, status, czy_nadrzedny, DataPrzekazania FROM powiazanie_czynnosc_rodzaj INNER JOIN rodzaj USING(id_rodzaju) WHERE id_czynnosci='" + idCzynnosci.ToString() + "' ORDER BY id_rodzaju");
                foreach (DataRow r in dtRodzaj.Rows)
                {
                    list.Add(Rodzaj.Create(r));                    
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
        /// <returns>ListaRodzajow na podstawie danych w bazie.</returns>
        public static ListaRodzajow Create(DataTable dt)
        {
            try
            {
                ListaRodzajow list = new ListaRodzajow();

                foreach (DataRow r in dt.Rows)
                {
                    list.Add(Rodzaj.Create(r));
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
