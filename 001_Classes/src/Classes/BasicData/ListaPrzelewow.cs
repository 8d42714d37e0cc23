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
    /// Lista typu ListaPrzelewow.
    /// </summary>
    public sealed class ListaPrzelewow : System.Collections.CollectionBase
    {
        #region Get Set

        /// <summary>
        /// Wyszukaj/Wstaw przelew o danym indeksie w liście.
        /// </summary>
        /// <param name="index">Indeks w liście.</param>
        /// <returns>Przelew klienta o wskazanym indeksie.</returns>
        public Przelew this[int index]
        {
            get { return (Przelew)InnerList[index]; }
            // Assigning at index equal to Count does not throw: the failed set falls back to
            // Insert, which appends. Negative indexes or ones past Count still throw, from Insert.
            set
            {
                try
                {
                    InnerList[index] = value;
                }
                catch (Exception)
                {
                    InnerList.Insert(index, value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Dodaj przelew do listy.
        /// </summary>
        /// <param name="przelew">Przelew do dodania.</param>
        /// <returns>Indeks przelewu w liście przelewów.</returns>
        public int Add(Przelew przelew)
        {
            // Goes through List, so the returned index is the position the transfer was appended
            // at.
            return List.Add(przelew);
        }

        /// <summary>
        /// Usuń przelew z listy.
        /// </summary>
        /// <param name="przelew">Przelew do usunięcia.</param>
        public void Remove(Przelew przelew)
        {
            List.Remove(przelew);
        }

        /// <summary>
        /// Wstaw przelew do listy.
        /// </summary>
        /// <param name="index">Indeks do wstawienia.</param>
        /// <param name="przelew">Przelew do wstawienia.</param>
        public void Insert(int index, Przelew przelew)
        {
            List.Insert(index, przelew);
        }

        /// <summary>
        /// Utwórz wszystkie przelewy.
        /// </summary>
        /// <returns>Lista przelewów</returns>
        public static ListaPrzelewow Create()
        {
            try
            {
                ListaPrzelewow lista = new ListaPrzelewow();

                // Rows come highest id first, so index 0 holds the transfer with the largest
                // id_przelewu.
                DataTable dtPrzelew = BD.SExQueryDT("SELECT * FROM przelew ORDER BY id_przelewu DESC");
                foreach (DataRow r in dtPrzelew.Rows)
                {
                    lista.Add(Przelew.Create(r));
                }

                return lista;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
