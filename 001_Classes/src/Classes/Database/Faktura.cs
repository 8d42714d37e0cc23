/*
 * Holds one invoice row in memory and turns it into SQL text for the Faktura table. Objects come
 * from the constructors or from Create, which either maps a DataRow or first selects the row by
 * id. Save then picks INSERT or UPDATE depending on whether the id is zero. On insert it draws the
 * invoice number from the shared OstatnieId counter and advances that counter. Comparison,
 * equality and hashing all rest on the id alone, with zero meaning the invoice is not yet stored.
 */
using System;
using System.Data;

using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Instances order by id through CompareTo, so a sorted list of invoices runs in ascending id
    /// order.
    /// </summary>
    public sealed class Faktura: IComparable
    {
        /// <summary>
        /// Has no public accessor, so only the constructors set it; while it stays 0, Save treats
        /// the invoice as new.
        /// </summary>
        private Int64 id;
        public string NumerFaktury { get { return numer; } set { numer = value; } }
        private string numer;
        public Int64 IdUslugodawcy { get { return idUslugodawcy; } set { idUslugodawcy = value; } }
        private Int64 idUslugodawcy;
        public Int64 IdKlienta { get { return idKlienta; } set { idKlienta = value; } }
        private Int64 idKlienta;
        public DateTime DataCzynnosci { get { return dataCzynnosci; } set { dataCzynnosci = value; } }
        private DateTime dataCzynnosci;
        public DateTime DataFaktury { get { return dataFaktury; } set { dataFaktury = value; } }
        private DateTime dataFaktury;
        public DateTime ZnacznikCzasu { get { return znacznikCzasu; } set { znacznikCzasu = value; } }
        private DateTime znacznikCzasu;
        public String FormaZaplaty { get { return formaZaplaty; } set { formaZaplaty = value; } }
        private String formaZaplaty;

        /// <summary>
        /// Defaults give id 0 and an empty number, so Save treats the result as new; all three
        /// dates take the current local time.
        /// </summary>
        public Faktura()
            : this(0, "", 0, 0, DateTime.Now, DateTime.Now, DateTime.Now, "")
        { }

        public Faktura(Int64 id, string numer, Int64 idUslugodawcy, Int64 idKlienta, DateTime dataCzynnosci, DateTime dataFaktury, DateTime znacznikCzasu, string formaZaplaty)
        {
            this.id = id;
            this.numer = numer;
            this.idUslugodawcy = idUslugodawcy;
            this.idKlienta = idKlienta;
            this.dataCzynnosci = dataCzynnosci;
            this.dataFaktury = dataFaktury;
            this.znacznikCzasu = znacznikCzasu;
            this.formaZaplaty = formaZaplaty;
        }

        /// <summary>
        /// With same false the copy loses its id and number, so saving it inserts a new row under a
        /// freshly drawn number instead of updating the source. With same true it keeps both, and a
        /// save updates the source's row.
        /// </summary>
        public Faktura(Faktura faktura, bool same)
        {
            if (same)
            {
                id = faktura.id;
                numer = faktura.numer;
            }
            else
            {
                id = 0;
                numer = "";
            }

            idUslugodawcy = faktura.idUslugodawcy;
            idKlienta = faktura.idKlienta;
            dataCzynnosci = faktura.dataCzynnosci;
            dataFaktury = faktura.dataFaktury;
            znacznikCzasu = faktura.znacznikCzasu;
            formaZaplaty = faktura.formaZaplaty;
        }

        public Faktura(Faktura faktura) : this(faktura, false) { }

        /// <summary>
        /// Orders by id only and throws for null or non-Faktura arguments. Two unsaved invoices (id
        /// 0) compare as 0 here, even though Equals reports them unequal.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) throw new Exception("Faktura: Nie zainicjowana zmienna 'obj'");
            if (!(obj is Faktura)) throw new Exception("Faktura: Zmienna 'obj' nie jest typu 'Faktura'");

            Faktura p = (Faktura)obj;
            if (this.id == p.id)
                return 0;
            else if (this.id < p.id)
                return -1;
            else
                return 1;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) throw new Exception("Faktura: Nie zainicjowana zmienna 'obj'");
            if (!(obj is Faktura)) throw new Exception("Faktura: Zmienna 'obj' nie jest typu 'Faktura'");

            Faktura p = (Faktura)obj;
            // Id 0 never matches, so an unsaved invoice is not equal to any invoice, including
            // itself.
            if (this.id == p.id && this.id != 0)
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            try
            {
                // Convert.ToInt32 throws OverflowException for ids beyond the Int32 range, and the
                // catch maps those to 0: id 42 hashes to 42, id 3000000000 to 0.
                return Convert.ToInt32(this.id);
            }
            catch
            {
                return 0;
            }
        }

        public static bool operator ==(Faktura a, Faktura b)
        {
            try
            {
                // Two nulls are equal and a single null is not. For two non-null operands Equals
                // decides, so a == a is false when a has id 0.
                if (object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null))
                    return object.ReferenceEquals(a, b);
                return a.Equals(b);
            }
            catch
            {
                return false;
            }
        }

        public static bool operator !=(Faktura a, Faktura b)
        {
            return !(a == b);
        }

        public override string ToString()
        {
            return "Dane faktury:\n\n" +
                "Id faktury: " + this.id.ToString() + "\n" +
                "Numer faktury: " + this.numer + "\n" +
                "Id usługodawcy: " + this.idUslugodawcy.ToString() + "\n" +
                "Id klienta: " + this.idKlienta.ToString() + "\n" +
                "Data czynności notarialnej: " + this.dataCzynnosci.ToString("dd-MM-yyyy") + "\n" +
                "Data faktury: " + this.dataFaktury.ToString("dd-MM-yyyy") + "\n" +
                "Znacznik czasu faktury: " + this.znacznikCzasu.ToString("dd-MM-yyyy") + "\n" +
                "Forma zapłaty: " + this.formaZaplaty;
        }

        public FENLETEC.DataBase.Queries Save(OstatnieId last)
        {
            if (this.id == 0)
            {
                // The number is the counter value, a slash and the repertory year: counter 17 and
                // year Y give "17/Y". The counter is read before UpdateNumerFaktury advances it.
                this.numer = last.NumerFaktury.ToString() + "/" + last.DataRepertorium.Year.ToString();
                last.UpdateNumerFaktury();
                // This object's id stays 0 after the insert query is built, so another Save on the
                // same object takes this branch again and uses up another number.
                return this.Save(true);
            }
            else
                return this.Save(false);
        }

        private static string Escape(string value)
        {
            if (value == null) return "";
            // Backslashes are doubled before quotes get a backslash, so the backslash added before
            // a quote is not itself doubled: a'b\c becomes a\'b\\c. Null becomes an empty string.
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        private FENLETEC.DataBase.Queries Save(bool insert)
        {
            // The empty string is passed for id_faktury. ZnacznikCzasu is written to the
            // data_platnosci column, both here and in the UPDATE branch.
            if (insert)
                return new Queries("INSERT INTO Faktura (id_faktury, numer_faktury, id_uslugodawcy, id_klienta, data_czynnosci, data_faktury, data_platnosci, forma_zaplaty) VALUES('',"
                    + "'" + Escape(this.numer) + "',"
                    + "'" + this.idUslugodawcy.ToString() + "',"
                    + "'" + this.idKlienta.ToString() + "',"
                    + "'" + Convertions.DateRToM(this.dataCzynnosci, Convertions.DateMode.yyyyMMdd) + "',"
                    + "'" + Convertions.DateRToM(this.dataFaktury, Convertions.DateMode.yyyyMMdd) + "',"
                    + "'" + Convertions.DateRToM(this.znacznikCzasu, Convertions.DateMode.yyyyMMdd) + "',"
                    + "'" + Escape(this.formaZaplaty) + "')");
            else
                return new Queries("UPDATE Faktura "
                    + "SET numer_faktury='" + Escape(this.numer) + "', "
                    + "id_uslugodawcy='" + this.idUslugodawcy.ToString() + "', "
                    + "id_klienta='" + this.idKlienta.ToString() + "', "
                    + "data_czynnosci='" + Convertions.DateRToM(this.dataCzynnosci, Convertions.DateMode.yyyyMMdd) + "', "
                    + "data_faktury='" + Convertions.DateRToM(this.dataFaktury, Convertions.DateMode.yyyyMMdd) + "', "
                    + "data_platnosci='" + Convertions.DateRToM(this.znacznikCzasu, Convertions.DateMode.yyyyMMdd) + "', "
                    + "forma_zaplaty='" + Escape(this.formaZaplaty) + "' "
                    + "WHERE id_faktury='" + this.id.ToString() + "'");
        }

        public static Faktura Create(DataRow row)
        {
            try
            {
                // Expects a column named znacznik_czasu, which Create(Int64) supplies by aliasing
                // data_platnosci. Numeric columns go through their string form, so a NULL id
                // becomes "" and Convert.ToInt64 throws FormatException, which the catch rethrows.
                return new Faktura(
                    Convert.ToInt64(row["id_faktury"].ToString()),
                    row["numer_faktury"].ToString(),
                    Convert.ToInt64(row["id_uslugodawcy"].ToString()),
                    Convert.ToInt64(row["id_klienta"].ToString()),
                    Convertions.DateMToR(row["data_czynnosci"].ToString()),
                    Convertions.DateMToR(row["data_faktury"].ToString()),
                    Convertions.DateMToR(row["znacznik_czasu"].ToString()),
                    row["forma_zaplaty"].ToString());

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static Faktura Create(Int64 id)
        {
            try
            {
                DataTable table = BD.SExQueryDT("SELECT id_faktury, "
                    + "numer_faktury, "
                    + "id_uslugodawcy, "
                    + "id_klienta, "
                    + "data_czynnosci, "
                    + "data_faktury, "
                    + "data_platnosci AS znacznik_czasu, "
                    + "forma_zaplaty "
                    + "FROM Faktura "
                    + "WHERE id_faktury='" + id.ToString() + "'");

                // A missing row yields a default invoice with id 0 rather than null or an
                // exception, so saving that result inserts a new row.
                if (table.Rows.Count > 0)
                    return Create(table.Rows[0]);
                else
                    return new Faktura();

            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
