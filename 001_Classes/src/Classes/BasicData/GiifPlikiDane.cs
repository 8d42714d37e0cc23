/*
 * Models one signed-file record and moves it to and from the giif_pliki table and its
 * powiazanie_plik_karta link table. GiifPlikiDane holds the path, the type, four timestamps and
 * the internal list of linked card ids. GiifPlikiDaneDB wraps one instance in Dane and builds
 * every SQL statement by string concatenation from it. Read(long) loads the row and then appends
 * the linked card ids. Save updates an existing row, or inserts a new one, reads its id back and
 * writes the card links. Delete removes the row and its links, and UpdateTypQuery builds a
 * statement that copies the file's type onto the linked cards.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using System.Data;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.BasicData
{
    public class GiifPlikiDane : FENLETEC.Classes.BasicData.Bazowe.DaneBase
    {
        public long Id { get; set; }
        public string Plik { get; set; }
        /// <summary>
        /// Derived only by appending a suffix, so "C:\x\a.xml" gives "C:\x\a.xml.sig.env"; it
        /// follows any change to Plik.
        /// </summary>
        public string PlikPodpisany
        {
            get
            {
                return Plik + ".sig.env";
            }
        }
        /// <summary>
        /// The getter cuts at the last backslash and keeps it, so "C:\x\a.xml" yields "\a.xml". An
        /// empty Plik, or one with no backslash, yields "".
        /// </summary>
        public string NazwaPliku
        {
            get 
            {
                if (Plik.Length > 0)
                {
                    int place = Plik.LastIndexOf(@"\");
                    if (place > -1)
                    {
                        return Plik.Substring(place);   
                    }
                }
                return "";
            }

            // The setter replaces everything from the last backslash onward, so with Plik
            // "C:\x\a.xml" and value "\b.xml" Plik becomes "C:\x\b.xml". An empty Plik is replaced
            // by value. A non-empty Plik with no backslash is left unchanged.
            set
            {
                if (Plik.Length > 0)
                {
                    int place = Plik.LastIndexOf(@"\");
                    if (place > -1)
                    {
                        Plik = Plik.Remove(place) + value;
                    }
                }
                else
                {
                    Plik = value;
                }
            }
        }
        public TypPlikuGiiF Typ { get; set; }
        public DateTime DataZapisuXML { get; set; }
        public DateTime DataPodpisania { get; set; }
        public DateTime DataWyslania { get; set; }
        public DateTime DataZweryfikowania { get; set; }
        /// <summary>
        /// Lista kart transakcji ujetych w pliku
        /// </summary>
        internal List<long> kartyWPlikuIds;
        
        /// <summary>
        /// Plik is set to "" before NazwaPliku because that setter reads Plik.Length and would
        /// throw on null. With Plik empty, the setter just assigns "". new DateTime(0) is
        /// DateTime.MinValue, the marker used here for a step not yet done.
        /// </summary>
        public GiifPlikiDane()
            :base()
        {
            kartyWPlikuIds = new List<long>();
            Id = 0;
            Plik = "";
            NazwaPliku = "";
            Typ = TypPlikuGiiF.XML;
            DataZapisuXML = new DateTime(0);
            DataPodpisania = new DateTime(0);
            DataWyslania = new DateTime(0);
            DataZweryfikowania = new DateTime(0);
        }

        public override string ToString()
        {
            return Plik;
        }
    }

    public class GiifPlikiDaneDB : FENLETEC.Classes.BasicData.Bazowe.IDaneDBBase
    {
        /// <summary>
        /// Every query method reads this object, and callers such as GiifPlikiList replace it with
        /// an existing record so that Save writes the generated Id back into it.
        /// </summary>
        public GiifPlikiDane Dane;
        public GiifPlikiDaneDB()
        {
            Dane = new GiifPlikiDane();
        }

        private string readQuery(long idPliku)
        {
            return "SELECT id_giif_pliki, plik, typ, data_xml, data_sig, data_mail, data_ver FROM giif_pliki WHERE id_giif_pliki='" + idPliku.ToString() + "'";
        }
        /// <summary>
        /// Opens its own BD connection and disposes it at the end. Card ids are appended without
        /// clearing the list first, so reading twice into the same Dane repeats them. Links are
        /// still read when no giif_pliki row matched, and in that case Dane keeps its previous
        /// fields.
        /// </summary>
        public void Read(long idPliku)
        {
            BD db = new BD(RepertoriumConfiguration.DBParameter());
            DataTable dt = db.ExQueryDT(readQuery(idPliku));
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                Read(dr);
            }

            dt = db.ExQueryDT("SELECT id_karty FROM powiazanie_plik_karta WHERE id_giif_pliki =" + idPliku.ToString() + " ORDER BY id_karty;");
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Dane.kartyWPlikuIds.Add(Convert.ToInt64(dr[0].ToString()));
                }
            }
            db.Dispose();
        }
        /// <summary>
        /// A null or empty row leaves Dane untouched. The id is taken only when the column exists,
        /// so a row without id_giif_pliki keeps the current Id. Every other column must be present,
        /// or the DataRow indexer throws. Card links are not loaded here.
        /// </summary>
        public void Read(DataRow r)
        {
            if ( r == null || r.ItemArray.Length == 0)
            {
                return;
            }
            if (r.Table.Columns.Contains("id_giif_pliki"))
            {
                Dane.Id = Convert.ToInt64(r["id_giif_pliki"].ToString());
            }
            Dane.Plik = r["plik"].ToString();
            
            Dane.Typ = Convertions.ToEnum<TypPlikuGiiF>(r["typ"].ToString());
            Dane.DataZapisuXML = Convertions.DateTimeMToR(r["data_xml"].ToString());
            Dane.DataPodpisania = Convertions.DateTimeMToR(r["data_sig"].ToString());
            Dane.DataWyslania= Convertions.DateTimeMToR(r["data_mail"].ToString());
            Dane.DataZweryfikowania = Convertions.DateTimeMToR(r["data_ver"].ToString());
        }
        /// <summary>
        /// Does nothing for a record that has not been saved yet (Id 0).
        /// </summary>
        public void Read()
        {
            if (Dane.Id > 0)
            {
                Read(Dane.Id);
            }
        }
        public string UpdateQuery()
        {
            // Dates are written with a two-digit year pattern "yy-MM-dd HH:mm:ss".
            return "UPDATE giif_pliki SET " +
                "plik='" + Convertions.StringToMysqlString(Dane.Plik) + "'" +
                ", typ='" + Dane.Typ.ToString() + "'" +
                ", data_xml='" + Dane.DataZapisuXML.ToString("yy-MM-dd HH:mm:ss") + "'" +
                ", data_sig='" + Dane.DataPodpisania.ToString("yy-MM-dd HH:mm:ss") + "'" +
                ", data_mail='" + Dane.DataWyslania.ToString("yy-MM-dd HH:mm:ss") + "'" +
                ", data_ver='" + Dane.DataZweryfikowania.ToString("yy-MM-dd HH:mm:ss") + "'" +
                " WHERE id_giif_pliki='" + Dane.Id.ToString() + "'";
        }
        public string InsertQuery()
        {
            // Values are positional, so their order must match the table's column order. The
            // literal '0' fills id_giif_pliki. data_xml uses a four-digit year here, while the
            // other dates use two digits.
            return "INSERT INTO giif_pliki VALUES ('0'," +
                "'" + Convertions.StringToMysqlString(Dane.Plik) + "', " +
                "'" + Dane.Typ.ToString() + "', " +
                "'" + Dane.DataZapisuXML.ToString("yyyy-MM-dd HH:mm:ss") + "', " +
                "'" + Dane.DataPodpisania.ToString("yy-MM-dd HH:mm:ss") + "', " +
                "'" + Dane.DataWyslania.ToString("yy-MM-dd HH:mm:ss") + "', " +
                "'" + Dane.DataZweryfikowania.ToString("yy-MM-dd HH:mm:ss") + "')";
        }
        public string DeleteQuery() { return DeleteQuery(Dane.Id); }

        /// <summary>
        /// Returns 0 after an update and 1 after an insert. Only the insert branch writes card
        /// links. Both tables stay locked while the new id is read as MAX(id_giif_pliki), which
        /// keeps other sessions from inserting a row in between.
        /// </summary>
        public int Save()
        {
            int retValue = -1;
            BD db = new BD(RepertoriumConfiguration.DBParameter());
            if (Dane.Id > 0)
            {
                db.ExNonQuery("LOCK TABLE giif_pliki WRITE, powiazanie_plik_karta WRITE;",15);
                db.ExNonQuery(UpdateQuery(),15);
                db.ExNonQuery("UNLOCK TABLES;",15);
                retValue = 0;
            }
            else
            {
                db.ExNonQuery("LOCK TABLE giif_pliki WRITE, powiazanie_plik_karta WRITE;",15);
                db.ExNonQuery(InsertQuery(),15);
                Dane.Id = Convert.ToInt64(db.ExQueryS("SELECT MAX(id_giif_pliki) FROM giif_pliki;"));
                // Each card adds "id, card),(" to the statement and the trailing ",(" is then
                // removed. For Id 7 and cards 3 and 5 this gives "INSERT INTO
                // powiazanie_plik_karta VALUES(7, 3),(7, 5);".
                string qpowQuery = "INSERT INTO powiazanie_plik_karta VALUES(";
                foreach (long idKarty in Dane.kartyWPlikuIds)
                {
                    qpowQuery += Dane.Id.ToString() + ", " + idKarty.ToString() + "),(";
                }
                qpowQuery = qpowQuery.Remove(qpowQuery.Length - 2) + ";";
                // With no cards the trimmed text is not a valid statement, so it is only run when
                // the list is non-empty.
                if (Dane.kartyWPlikuIds.Count > 0)
                {
                    db.ExNonQuery(qpowQuery,15);
                }
                db.ExNonQuery("UNLOCK TABLES;",15);
                retValue = 1;
            }

            db.Dispose();
            
            return retValue;
        }

        /// <summary>
        /// Removes the file row first, then its card links, and returns 1 regardless of outcome.
        /// Dane keeps its Id and fields afterwards.
        /// </summary>
        public int Delete()
        {
            BD db = new BD(RepertoriumConfiguration.DBParameter());
            db.ExNonQuery(this.DeleteQuery(),15);
            db.ExNonQuery("DELETE FROM powiazanie_plik_karta WHERE id_giif_pliki =" + Dane.Id.ToString() + ";",15);
            db.Dispose();
            return 1;
        }
        
        public static string DeleteQuery(long id) { return "DELETE FROM giif_pliki WHERE id_giif_pliki ='" + id.ToString() + "';"; }
        /// <summary>
        /// Static form of Delete for callers that only hold an id. It runs the same two statements
        /// on its own connection.
        /// </summary>
        public static void Delete(long id)
        {
            BD db = new BD(RepertoriumConfiguration.DBParameter());
            db.ExNonQuery(DeleteQuery(id),15);
            db.ExNonQuery("DELETE FROM powiazanie_plik_karta WHERE id_giif_pliki =" + id.ToString() + ";",15);
            db.Dispose();
        }

        /// <summary>
        /// With no linked cards it returns an empty Queries, which adds nothing to a batch in
        /// GiifPlikiList.DBUpdateTyp. For Typ XML and cards 3 and 5 the statement is "UPDATE
        /// karta_transakcji SET typ_xml='XML' WHERE id_karty IN(3,5)". The enum name is what gets
        /// stored.
        /// </summary>
        public Queries UpdateTypQuery()
        {
            if (Dane.kartyWPlikuIds.Count == 0)
            {
                return new Queries();
            }
            string query = "UPDATE karta_transakcji SET typ_xml='" + Dane.Typ.ToString() + "' WHERE id_karty IN(";
            foreach (long id in Dane.kartyWPlikuIds)
            {
                query += id.ToString() + ",";
            }
            query = query.Remove(query.Length -1);
            query += ")";
            return new Queries(query);
        
        }
    }

}
