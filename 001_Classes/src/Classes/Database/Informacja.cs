/*
 * Represents one row of the Informacja table, a dated entry with version, operation, person and
 * comment text, and builds the SQL that stores it. Save returns an INSERT for id 0 and an UPDATE
 * otherwise. Create maps a row or loads one by id, and CurrentDBVersion reads the version text of
 * the newest entry.
 */
using System;
using System.Data;

using FENLETEC.DataBase;

namespace FENLETEC.Classes.DataBase
{
    public sealed class Informacja
    {
        private Int64 id;
        public DateTime Data { get { return data; } set { data = value; } }
        private DateTime data;
        public String Wersja { get { return wersja; } set { wersja = value; } }
        private string wersja;
        public String Operacja { get { return operacja; } set { operacja = value; } }
        private String operacja;
        public String Osoba { get { return osoba; } set { osoba = value; } }
        private String osoba;
        public String Komentarz { get { return komentarz; } set { komentarz = value; } }
        private String komentarz;        


        /// <summary>
        /// Id 0 marks a new entry. The public five-argument constructor also fixes id 0, and no
        /// property exposes or changes the id.
        /// </summary>
        public Informacja()
            :this(0, DateTime.Now, "", "", "", "")
        { }

        public Informacja(DateTime data, string wersja, string operacja, string osoba, string komentarz)
            : this(0, data, wersja, operacja, osoba, komentarz)
        { }

        public Informacja(Int64 id, DateTime data, string wersja, string operacja, string osoba, string komentarz)
        {
            this.id = id;
            this.data = data;
            this.wersja = wersja;
            this.operacja = operacja;
            this.osoba = osoba;
            this.komentarz = komentarz;
        }

        /// <summary>
        /// Same rule as in Faktura: backslashes are doubled first, then each single quote gets a
        /// backslash, so x'y becomes x\'y; null turns into an empty string.
        /// </summary>
        private static string Escape(string value)
        {
            if (value == null) return "";
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        public FENLETEC.DataBase.Queries Save()
        {
            FENLETEC.DataBase.Queries queries = new Queries();

            // The INSERT has no column list, so its six values must follow the table's column
            // order, with the empty string in the id position. The date is written with hours,
            // minutes and seconds, unlike the date-only conversions used for invoices and cards.
            if (this.id == 0)
                queries.Add("INSERT INTO Informacja VALUES('',"
                    + "'" + this.data.ToString("yyyy-MM-dd HH:mm:ss") + "',"
                    + "'" + Escape(this.wersja) + "',"
                    + "'" + Escape(this.operacja) + "',"
                    + "'" + Escape(this.osoba) + "',"
                    + "'" + Escape(this.komentarz) + "')");
            else
                queries.Add("UPDATE Informacja SET "
                    + "data='" + this.data.ToString("yyyy-MM-dd HH:mm:ss") + "', "
                    + "wersja='" + Escape(this.wersja) + "', "
                    + "operacja='" + Escape(this.operacja) + "', "
                    + "osoba='" + Escape(this.osoba) + "', "
                    + "komentarz='" + Escape(this.komentarz) + "' "
                    + "WHERE id_informacji='" + this.id.ToString() + "'");

            return queries;
        }

        public static Informacja Create(DataRow row)
        {
            try
            {
                // The id is converted straight from the cell object with Convert.ToInt32, and the
                // date goes through Convertions.DateTimeMToR; any conversion failure is rethrown.
                return new Informacja(
                    Convert.ToInt32(row["id_informacji"]),
                    Convertions.DateTimeMToR(row["data"].ToString()),
                    row["wersja"].ToString(),
                    row["operacja"].ToString(),
                    row["osoba"].ToString(),
                    row["komentarz"].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static Informacja Create(Int64 id)
        {
            try
            {
                DataTable table = FENLETEC.DB.BD.SExQueryDT("SELECT id_informacji, "
                    + "data, "
                    + "wersja, "
                    + "operacja, "
                    + "osoba, "
                    + "komentarz "
                    + "FROM Informacja "
                    + "WHERE id_informacji='" + id.ToString() + "'");

                // No matching row gives an empty entry with id 0 and the current time instead of
                // null.
                if (table.Rows.Count > 0)
                    return Create(table.Rows[0]);
                else
                    return new Informacja();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static string CurrentDBVersion()
        {
            // Ordering by id_informacji descending with LIMIT 0, 1 picks the entry with the
            // highest id. A result shorter than five characters, such as an empty string, is
            // replaced by AKTVersion.ActualVersion. A five-character value like 1.2.3 is kept.
            string tmp = FENLETEC.DB.BD.SExQueryS("SELECT wersja AS w FROM informacja ORDER BY id_informacji DESC LIMIT 0, 1");
            if (tmp.Length < 5)
                tmp = AKTVersion.ActualVersion;
            return tmp;
        }
    }
}
