/*
 * Holds one contact person linked to a provider id and turns it into SQL text for the osoba_giif
 * table. Objects come from a DataRow through Create(DataRow), or by id through Create(Int64),
 * which runs a SELECT and passes the first row to Create(DataRow). Save and InsertQuery only build
 * statements and never run them; Save wraps its statement in Queries, so the caller decides when
 * it executes. DeleteQuery removes every person of a provider at once.
 */
using System;
using System.Data;
using FENLETEC.DB;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DataBase
{
    public sealed class OsobaGIIF
    {
        /// <summary>
        /// Key read from id_osoby. A value of 0 marks an object not yet stored, and since there is
        /// no setter only a constructor can change it.
        /// </summary>
        private Int64 id;
        /// <summary>
        /// Provider key; it is the only column the delete queries filter on.
        /// </summary>
        private Int64 idUslugodawcy;
        private string imie;
        private string nazwisko;
        private string stanowisko;
        private string telefon;
        private string faks;
        private string telefonKomorkowy;
        private string email;

        public Int64 IdOsoby { get { return id; } }

        public Int64 IdUslugodawcy { get { return idUslugodawcy; } set { idUslugodawcy = value; } }

        public string Imie { get { return imie; } set { imie = value; } }

        public string Nazwisko { get { return nazwisko; } set { nazwisko = value; } }

        public string Stanowisko { get { return stanowisko; } set { stanowisko = value; } }

        public string Telefon { get { return telefon; } set { telefon = value; } }

        public string Faks { get { return faks; } set { faks = value; } }

        public string TelefonKomorkowy { get { return telefonKomorkowy; } set { telefonKomorkowy = value; } }

        public string Email { get { return email; } set { email = value; } }

        /// <summary>
        /// Zero id and empty strings, so a fresh object has no null fields and Save on it yields an
        /// INSERT.
        /// </summary>
        public OsobaGIIF() : this(0, 0, "", "", "", "", "", "", "") { }

        public OsobaGIIF(Int64 id, Int64 idUslugodawcy, string imie, string nazwisko, string stanowisko, string telefon, string faks, string telefonKomorkowy, string email)
        {
            this.id = id;
            this.idUslugodawcy = idUslugodawcy;
            this.imie = imie;
            this.nazwisko = nazwisko;
            this.stanowisko = stanowisko;
            this.telefon = telefon;
            this.faks = faks;
            this.telefonKomorkowy = telefonKomorkowy;
            this.email = email;
        }

        /// <summary>
        /// Trim only removes outer spaces. Imie "", Nazwisko "B" and Stanowisko "" give " B ",
        /// which becomes "B". An empty middle part still leaves a double space inside, as in "A
        /// C".
        /// </summary>
        public override string ToString()
        {
            return (Imie + " " + Nazwisko + " " + Stanowisko).Trim();
        }

        /// <summary>
        /// Filters by id_uslugodawcy alone, so it deletes all persons of that provider, not a
        /// single row; the number is appended unquoted.
        /// </summary>
        public static string DeleteQuery(Int64 idUslugodawcy)
        {
            return "DELETE FROM osoba_giif WHERE id_uslugodawcy =" + idUslugodawcy.ToString();
        }

        /// <summary>
        /// Uses this object's provider id, so it also removes every other person sharing that
        /// provider.
        /// </summary>
        public string DeleteQuery()
        {
            return DeleteQuery(this.idUslugodawcy);
        }

        /// <summary>
        /// Positional VALUES with no column list, so the order must match the table's columns. The
        /// leading '' fills the first column, and each text field passes through
        /// Convertions.StringToMysqlString before being quoted.
        /// </summary>
        public string InsertQuery()
        {
            return "INSERT INTO osoba_giif VALUES ('','" + this.idUslugodawcy.ToString() + "','" + Convertions.StringToMysqlString(this.imie) + "','" + Convertions.StringToMysqlString(this.nazwisko) + "','" + Convertions.StringToMysqlString(this.stanowisko) + "','" + Convertions.StringToMysqlString(this.telefon) + "','" + Convertions.StringToMysqlString(this.faks) + "','" + Convertions.StringToMysqlString(this.telefonKomorkowy) + "','" + Convertions.StringToMysqlString(this.email) + "')";
        }

        public Queries Save()
        {
            // Id 0 gives the same INSERT as InsertQuery, and any other id gives an UPDATE matched
            // on id_osoby. The object's id is not updated after an insert, so saving the same
            // object twice yields two INSERTs.
            if (this.id == 0)
                return new Queries("INSERT INTO Osoba_GIIF VALUES " +
                                    "('','" +
                                    this.idUslugodawcy.ToString() + "','" +
                                    Convertions.StringToMysqlString(this.imie) + "','" +
                                    Convertions.StringToMysqlString(this.nazwisko) + "','" +
                                    Convertions.StringToMysqlString(this.stanowisko) + "','" +
                                    Convertions.StringToMysqlString(this.telefon) + "','" +
                                    Convertions.StringToMysqlString(this.faks) + "','" +
                                    Convertions.StringToMysqlString(this.telefonKomorkowy) + "','" +
                                    Convertions.StringToMysqlString(this.email)
                                    + "')");
            else
                return new Queries("UPDATE Osoba_GIIF SET " +
                                    "id_uslugodawcy='" + this.idUslugodawcy.ToString() + "', " +
                                    "imie='" + Convertions.StringToMysqlString(this.imie) + "', " +
                                    "nazwisko='" + Convertions.StringToMysqlString(this.nazwisko) + "', " +
                                    "stanowisko='" + Convertions.StringToMysqlString(this.stanowisko) + "', " +
                                    "telefon='" + Convertions.StringToMysqlString(this.telefon) + "', " +
                                    "faks='" + Convertions.StringToMysqlString(this.faks) + "', " +
                                    "telefon_komorkowy='" + Convertions.StringToMysqlString(this.telefonKomorkowy) + "', " +
                                    "email='" + Convertions.StringToMysqlString(this.email) +
                                    "' WHERE id_osoby='" + this.id.ToString() + "'");
        }

        public static OsobaGIIF Create(DataRow row)
        {
            try
            {
                // Every named column must be present in the row. A null id column becomes "" and
                // Convert.ToInt64 throws FormatException, which the catch passes on.
                return new OsobaGIIF(Convert.ToInt64(row["id_osoby"].ToString()),
                                    Convert.ToInt64(row["id_uslugodawcy"].ToString()),
                                    row["imie"].ToString(),
                                    row["nazwisko"].ToString(),
                                    row["stanowisko"].ToString(),
                                    row["telefon"].ToString(),
                                    row["faks"].ToString(),
                                    row["telefon_komorkowy"].ToString(),
                                    row["email"].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static OsobaGIIF Create(Int64 id)
        {
            try
            {
                DataTable dt = BD.SExQueryDT("SELECT id_osoby, id_uslugodawcy, imie, nazwisko, stanowisko, telefon, faks, telefon_komorkowy, email " +
                                                "FROM Osoba_GIIF WHERE id_osoby='" + id.ToString() + "'");
                // Only the first row is used. With no row, an exception naming the id is thrown,
                // and the catch rethrows it just as it rethrows query errors.
                if (dt.Rows.Count > 0)
                {
                    return Create(dt.Rows[0]);
                }
                else
                {
                    throw new Exception("OsobaGIIF: Błąd odczytu danych osoby o id równym '" + id.ToString() + "'");
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
