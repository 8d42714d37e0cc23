using System;
using System.Data;
using MySql.Data.MySqlClient;

using FENLETEC.DataBase;
using FENLETEC.DB;


namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Narzędzia do zarządzania bazą danych
    /// </summary>
    public sealed class DataBaseEx
    {
        /// <summary>
        /// Only static members are exposed, so instances are never created.
        /// </summary>
        private DataBaseEx() {}

        /// <summary>
        /// Zwraca wynik zapytań do bazy danych w postaci tablicy DataSet
        /// </summary>
        public static DataSet[] QueryDs(Queries queries)
        {
            try
            {
                return BD.SExQueryDSs(queries);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zwraca wynik zapytań do bazy danych w postaci tablicy DataSet
        /// </summary>
        public static DataSet[] QueryDs(string[] queries)
        {
            try
            {
                // The array is wrapped in Queries and passed on to the same call the first
                // overload uses.
                return BD.SExQueryDSs(new Queries(queries));
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zwraca wynik zapytań do bazy danych w postaci tablicy DataSet
        /// </summary>
        public static DataSet QueryDs(string query)
        {
            try
            {
                return BD.SExQueryDS(query);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zwraca wynik proste zapytań do bazy danych w postaci napisu o rozmiarze [1 X 1]
        /// </summary>
        public static string QueryStr(string query)
        {
            try
            {
                DataTable resp = BD.SExQueryDT(query);
                // Only the first column of the first row is returned. Both an empty result and a
                // NULL value give an empty string, so callers cannot tell them apart.
                if (resp.Rows.Count > 0)
                    return resp.Rows[0][0].ToString();
                else
                    return "";
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
