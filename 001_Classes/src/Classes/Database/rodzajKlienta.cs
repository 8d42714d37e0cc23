/*
 * Holds a RodzajKlienta record made of an id and a name, built from a DataRow or loaded by id from
 * the rodzaj_klienta table. Save picks UPDATE when the id is positive and INSERT otherwise, and
 * returns the statement in a Queries object without running it.
 */
using System;
using System.Data;

using FENLETEC.DataBase;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Klasa opisuje rodzaj klienta
    /// </summary>
    public sealed class RodzajKlienta
    {
        #region Zmienne

        /// <summary>
        /// Has a public setter, so a caller can turn a later Save from INSERT into UPDATE by
        /// assigning an id.
        /// </summary>
        long id;
        string nazwa;

        #endregion

        #region Propercje

        public long IdGrupy
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }
        #endregion

        /// <summary>
        /// Konstruktor bezparametrowy
        /// </summary>
        public RodzajKlienta() : this(0, "") { }

        #region Konstruktory + Operatory

        /// <summary>
        /// Konstruktor parametryczny
        /// </summary>
        /// <param name="id"></param>
        /// <param name="nazwa"></param>
        public RodzajKlienta(long id, string nazwa)
        {
            this.id = id;
            this.nazwa = nazwa;
        }

        /// <summary>
        /// Konstruktor kopiujący
        /// </summary>
        /// <param name="rodzaj"></param>
        public RodzajKlienta(RodzajKlienta rodzaj) : this(rodzaj.id, rodzaj.nazwa) { }

        #endregion

        /// <summary>
        /// toString(short)
        /// </summary>
        /// <returns>Nazwę rodzaju</returns>
        public override string ToString()
        {
            // Returns only the name, which is null for an instance built with a null name.
            return nazwa;
        }
        /// <summary>
        /// toString(long)
        /// </summary>
        /// <returns>Dane rodzaju klienta</returns>
        public string ToStringAll()
        {
            // Lists the id and name on separate lines after a fixed heading.
            return "Dane rodzaju: RooszajKlienta" +
            "\n\nId rodzaju: " + id +
            "\nNazwa rodzaju: " + nazwa;
        }

        /// <summary>
        /// Zapisanie obiektu
        /// </summary>
        /// <returns>Queries</returns>
        public Queries Save()
        {
            // The name goes through MySqlHelper.EscapeString; a null nazwa throws at
            // nazwa.ToString() before any statement is built.
            if (id > 0) return new Queries("UPDATE rodzaj_klienta SET nazwa='" + MySqlHelper.EscapeString(nazwa.ToString()) + "' WHERE id_rodzaju='" + id + "'");

            // Only the name follows an empty first column, and this object's id stays as it was
            // after the insert.
            return new Queries("INSERT INTO rodzaj_klienta VALUES('','" + MySqlHelper.EscapeString(nazwa.ToString()) + "')");
        }

        public static RodzajKlienta Create(DataRow reader)
        {
            try
            {
                // Both id_rodzaju and nazwa must be in the row; a missing column or a non-numeric
                // id throws and is rethrown.
                return new RodzajKlienta(Convert.ToInt64(reader["id_rodzaju"].ToString())
                    , reader["nazwa"].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        public static RodzajKlienta Create(long id)
        {
            try
            {
                // Unlike Rodzaj.Create(Int64), a missing row is an error here: the exception
                // thrown below is caught by the handler and rethrown to the caller.
                DataTable reader = DB.BD.SExQueryDT("SELECT id_rodzaju, nazwa FROM rodzaj_klienta WHERE id_rodzaju='" + id + "'");
                if (reader.Rows.Count > 0) return Create(reader.Rows[0]);
                throw new Exception("Oplata: Brak RodzajuKlienta o id równym '" + id + "'");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
