/*
 * Keeps CzynnoscRepertorium objects as a list and makes them in three ways: empty, as a copy of
 * another list item by item, or from the Czynnosc rows of one day. The daily list takes only rows
 * with status DZISIEJSZY or ARCHIWUM, and ToString joins all items into one text block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Lista czynności repertorium.
    /// </summary>
    public sealed class ListaCzynnosciRepertorium : List<CzynnoscRepertorium>
    {
        public ListaCzynnosciRepertorium()
        {
        }

        /// <summary>
        /// Each item of lista becomes a new CzynnoscRepertorium built from it, so the two lists
        /// never share item objects; the flag same is passed unchanged to every copy.
        /// </summary>
        public ListaCzynnosciRepertorium(ListaCzynnosciRepertorium lista, bool same)
        {
            foreach (CzynnoscRepertorium c in lista)
            {
                this.Add(new CzynnoscRepertorium(c, same));
            }
        }

        /// <summary>
        /// Czynności repertorium z danego dnia, które wchodzą do zestawienia MS-Not.
        /// </summary>
        public static ListaCzynnosciRepertorium CreateMsNot(DateTime data)
        {
            ListaCzynnosciRepertorium lista = new ListaCzynnosciRepertorium();
            // The date goes into the query as yyyyMMdd, so 5 March 2024 becomes '20240305'; rows
            // come back sorted by id_czynnosci and are added in that order.
            DataTable vTable = BD.SExQueryDT("SELECT * FROM Czynnosc WHERE data='" + Convertions.DateRToM(data, Convertions.DateMode.yyyyMMdd) +
                                             "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY id_czynnosci;");
            foreach (DataRow vRow in vTable.Rows)
            {
                CzynnoscRepertorium c = new CzynnoscRepertorium();
                c.ComplementDane(vRow);
                lista.Add(c);
            }
            return lista;
        }

        public override string ToString()
        {
            // An empty list still gives this header, and each item is followed by a blank line.
            string str = "Lista czynności:\n\n";

            foreach (CzynnoscRepertorium c in this)
            {
                str += c.ToString() + "\n\n";
            }

            return str;
        }
    }
}
