/*
 * Represents a transfer template record: a type, a name and 21 free text slots, k00 to k20, mapped
 * onto the przelew table by position. Save and Delete only build statements inside a Queries
 * object for the caller to run, and whether id is 0 decides between INSERT and UPDATE or between
 * deleting and returning null. Create(DataRow) maps a row back into an object, and CreateOstatni
 * loads the row with the highest id_przelewu through it. All fields are public, so callers set
 * them directly before saving.
 */
using System;
using System.Data;
using FENLETEC.DB;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DataBase
{
    public sealed class Przelew
    {
        /// <summary>
        /// A value of 0 marks a record not yet in the database; Save and Delete both branch on it.
        /// </summary>
        public Int64 id;
        public string typ;
        public string nazwa;
        /// <summary>
        /// The 21 slots map to columns k00 to k20, and every statement below lists them in this
        /// same order.
        /// </summary>
        public string k00, k01, k02, k03, k04, k05, k06, k07, k08, k09, k10;
        public string k11, k12, k13, k14, k15, k16, k17, k18, k19, k20;

        /// <summary>
        /// The default record has typ "ZUS", the name "nazwa", empty slots and id 0, so Save
        /// inserts it.
        /// </summary>
        public Przelew() : this(0, "ZUS", "nazwa", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "") { }

        public Przelew(Int64 id, string typ, string nazwa,
                        string k00, string k01, string k02, string k03, string k04, string k05, string k06, string k07, string k08, string k09, string k10,
                        string k11, string k12, string k13, string k14, string k15, string k16, string k17, string k18, string k19, string k20)
        {
            this.id = id;
            this.typ = typ;
            this.nazwa = nazwa;
            this.k00 = k00; this.k01 = k01; this.k02 = k02; this.k03 = k03; this.k04 = k04; this.k05 = k05; this.k06 = k06; this.k07 = k07; this.k08 = k08; this.k09 = k09; this.k10 = k10;
            this.k11 = k11; this.k12 = k12; this.k13 = k13; this.k14 = k14; this.k15 = k15; this.k16 = k16; this.k17 = k17; this.k18 = k18; this.k19 = k19; this.k20 = k20;
        }

        public Queries Save()
        {
            // Always returns a Queries holding one statement, never null, unlike Delete.
            Queries qr = new Queries();

            // The INSERT gives 24 positional values: an empty string for the first column, then
            // typ, nazwa and k00 to k20, so it depends on the table's column order. Any other id
            // builds an UPDATE of all 23 text columns matched on id_przelewu.
            if(this.id==0)
                qr.Add("INSERT INTO przelew VALUES('','" + Convertions.StringToMysqlString(this.typ) + "','" + Convertions.StringToMysqlString(this.nazwa) + "'" +
                        ",'" + Convertions.StringToMysqlString(this.k00) + "','" + Convertions.StringToMysqlString(this.k01) + "','" + Convertions.StringToMysqlString(this.k02) + "','" + Convertions.StringToMysqlString(this.k03) + "','" + Convertions.StringToMysqlString(this.k04) + "'" +
                        ",'" + Convertions.StringToMysqlString(this.k05) + "','" + Convertions.StringToMysqlString(this.k06) + "','" + Convertions.StringToMysqlString(this.k07) + "','" + Convertions.StringToMysqlString(this.k08) + "','" + Convertions.StringToMysqlString(this.k09) + "'" +
                        ",'" + Convertions.StringToMysqlString(this.k10) + "','" + Convertions.StringToMysqlString(this.k11) + "','" + Convertions.StringToMysqlString(this.k12) + "','" + Convertions.StringToMysqlString(this.k13) + "','" + Convertions.StringToMysqlString(this.k14) + "'" +
                        ",'" + Convertions.StringToMysqlString(this.k15) + "','" + Convertions.StringToMysqlString(this.k16) + "','" + Convertions.StringToMysqlString(this.k17) + "','" + Convertions.StringToMysqlString(this.k18) + "','" + Convertions.StringToMysqlString(this.k19) + "'" +
                        ",'" + Convertions.StringToMysqlString(this.k20) + "')");
            else
                qr.Add("UPDATE przelew SET typ='" + Convertions.StringToMysqlString(this.typ) + "',nazwa='" + Convertions.StringToMysqlString(this.nazwa) + "'" +
                        ",k00='" + Convertions.StringToMysqlString(this.k00) + "',k01='" + Convertions.StringToMysqlString(this.k01) + "',k02='" + Convertions.StringToMysqlString(this.k02) + "',k03='" + Convertions.StringToMysqlString(this.k03) + "',k04='" + Convertions.StringToMysqlString(this.k04) + "'" +
                        ",k05='" + Convertions.StringToMysqlString(this.k05) + "',k06='" + Convertions.StringToMysqlString(this.k06) + "',k07='" + Convertions.StringToMysqlString(this.k07) + "',k08='" + Convertions.StringToMysqlString(this.k08) + "',k09='" + Convertions.StringToMysqlString(this.k09) + "'" +
                        ",k10='" + Convertions.StringToMysqlString(this.k10) + "',k11='" + Convertions.StringToMysqlString(this.k11) + "',k12='" + Convertions.StringToMysqlString(this.k12) + "',k13='" + Convertions.StringToMysqlString(this.k13) + "',k14='" + Convertions.StringToMysqlString(this.k14) + "'" +
                        ",k15='" + Convertions.StringToMysqlString(this.k15) + "',k16='" + Convertions.StringToMysqlString(this.k16) + "',k17='" + Convertions.StringToMysqlString(this.k17) + "',k18='" + Convertions.StringToMysqlString(this.k18) + "',k19='" + Convertions.StringToMysqlString(this.k19) + "'" +
                        ",k20='" + Convertions.StringToMysqlString(this.k20) + "'" +
                        " WHERE id_przelewu='" + this.id.ToString() + "'");

            return qr;
        }

        public Queries Delete()
        {
            // An unsaved record (id 0) has nothing to delete, so null is returned and callers must
            // check it before executing.
            if (this.id != 0)
                return new Queries("DELETE FROM przelew WHERE id_przelewu='" + this.id.ToString() + "'");
            return null;
        }

        public static Przelew Create(DataRow row)
        {
            try
            {
                // The id is parsed with Convert.ToInt32 and then widened, so a value above
                // 2147483647 throws OverflowException and an empty or null id throws
                // FormatException. Both reach the caller through the catch.
                return new Przelew(Convert.ToInt32(row["id_przelewu"].ToString()), row["typ"].ToString(), row["nazwa"].ToString(),
                    row["k00"].ToString(), row["k01"].ToString(), row["k02"].ToString(), row["k03"].ToString(), row["k04"].ToString(), row["k05"].ToString(), row["k06"].ToString(), row["k07"].ToString(), row["k08"].ToString(), row["k09"].ToString(), row["k10"].ToString(),
                    row["k11"].ToString(), row["k12"].ToString(), row["k13"].ToString(), row["k14"].ToString(), row["k15"].ToString(), row["k16"].ToString(), row["k17"].ToString(), row["k18"].ToString(), row["k19"].ToString(), row["k20"].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static Przelew CreateOstatni()
        {
            try
            {
                // Sorting by id_przelewu descending with LIMIT 1 picks the record with the highest
                // id.
                DataTable dt = BD.SExQueryDT("SELECT id_przelewu, typ, nazwa, k00, k01, k02, k03, k04, k05, k06, k07, k08, k09, k10, k11, k12, k13, k14, k15, k16, k17, k18, k19, k20 FROM przelew ORDER BY id_przelewu DESC LIMIT 1");

                // An empty table returns null rather than throwing, so callers must handle that
                // case.
                if (dt.Rows.Count > 0)
                    return Create(dt.Rows[0]);

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
