/*
 * Loads and stores TercDane records in the terc table by building SQL text and running it through
 * the BD helpers. Read fills the held Dane from a row; ReadData maps one DataRow to a new record
 * and is also used by TercList. Save chooses UPDATE or INSERT by whether IdTerc is positive. Text
 * fields pass through Convertions.StringToMysqlString, and dates are written as yyyy-MM-dd, so any
 * time of day is dropped.
 */
using System;
using System.Data;
using FENLETEC.Classes.BasicData.Bazowe;

using static FENLETEC.DB.BD;
using static FENLETEC.DB.Vars;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Classes.BasicData
{
    public class TercDaneDB : IDaneDBBase
    {
        /// <summary>
        /// Record that Read replaces and that Save, Delete and the query builders use; Read swaps
        /// in a new object, so references taken earlier keep the old values.
        /// </summary>
        public TercDane Dane;

        /// <summary>
        /// tworzy obiekt z domyslnymi danymi dostępu
        /// </summary>
        public TercDaneDB() : base()
        {
            Dane = new TercDane();
        }

        string readQuery(Int64 idTerc)
        {
            return "SELECT id_terc, kod, nazwa, nazwa_dod, stan_na, aktywne_od, aktywne_do FROM terc WHERE id_terc='" + idTerc.ToString() + "'";
        }

        string readQuery(string kod)
        {
            return "SELECT id_terc, kod, nazwa, nazwa_dod, stan_na, aktywne_od, aktywne_do FROM terc WHERE kod='" + Convertions.StringToMysqlString(kod) + "'";
        }

        public void Read(Int64 idTerc)
        {
            // If the id matches no row, Dane is left unchanged.
            DataTable dt = SExQueryDT(readQuery(idTerc));
            if (dt != null && dt.Rows.Count > 0)
                Read(dt.Rows[0]);
        }
      
        public void Read(DataRow r)
        {
            Dane = ReadData(r);
        }

        public void Read()
        {
            // Ids of 0 or less mean the record was never stored, so there is nothing to reload.
            if(Dane.IdTerc > 0)
                Read(Dane.IdTerc);
        }
        
        public string UpdateQuery()
        {
            return "UPDATE terc SET " +
                "kod='" + Convertions.StringToMysqlString(Dane.Kod) + "', " +
                "nazwa='" + Convertions.StringToMysqlString(Dane.Nazwa) + "', " +
                "nazwa_dod='" + Convertions.StringToMysqlString(Dane.NazwaDod) + "', " +
                "stan_na='" + Dane.StanNa.ToString("yyyy-MM-dd") + "', " +
                "aktywne_od='" + Dane.AktywneOd.ToString("yyyy-MM-dd") + "', " +
                "aktywne_do='" + Dane.AktywneDo.ToString("yyyy-MM-dd") + "' " +
                "WHERE id_terc='" + Dane.IdTerc.ToString() + "'";
        }

        public string InsertQuery()
        {
            // The id is sent as 0, and Save then reads back the highest id_terc as the new id.
            return "INSERT INTO terc (id_terc, kod, nazwa, nazwa_dod, stan_na, aktywne_od, aktywne_do) " +
                "VALUES ('" + "0" +
                "','" + Convertions.StringToMysqlString(Dane.Kod) + "', '" +
                Convertions.StringToMysqlString(Dane.Nazwa) + "', '" +
                Convertions.StringToMysqlString(Dane.NazwaDod) + "', '" +
                Dane.StanNa.ToString("yyyy-MM-dd") + "', '" +
                Dane.AktywneOd.ToString("yyyy-MM-dd") + "', '" +
                Dane.AktywneDo.ToString("yyyy-MM-dd") + "');";
        }

        public string DeleteQuery()
        {
            return DeleteQuery(Dane.IdTerc);
        }

        public int Save()
        {
            // The UPDATE path returns 0 and the INSERT path returns 1; -1 is only the starting
            // value.
            int saveType = -1;

            BD bdSave = new BD(Classes.Configuration.RepertoriumConfiguration.DBParameter());

            if ( Dane.IdTerc > 0 )
            { //UPDATE
                bdSave.ExNonQuery("LOCK TABLE terc WRITE, osoba_giif WRITE;", 15);
                bdSave.ExNonQuery(UpdateQuery(), 15);
                bdSave.ExNonQuery("UNLOCK TABLES;", 15);
                saveType = 0;
            }
            else
            {  //INSERT
                bdSave.ExNonQuery("LOCK TABLE terc WRITE;", 15);
                bdSave.ExNonQuery(InsertQuery(), 15);
                // Read while the WRITE lock is still held, so no other session can insert between
                // the INSERT and this MAX, and the largest id is taken as the new row's id.
                Dane.IdTerc = (Int64)bdSave.ExQueryScalar("SELECT MAX(id_terc) FROM terc;");
                bdSave.ExNonQuery("UNLOCK TABLES;", 15);
                saveType = 1;
            }

            bdSave.Dispose();
            return saveType;
        }

        public int Delete() 
        {
            BD.SExNonQuery(DeleteQuery());
            // Returns 1 whatever the outcome of the statement.
            return 1;
        }

        public static string DeleteQuery(Int64 idTerc)
        {
            return "DELETE FROM terc WHERE id_terc ='" + idTerc.ToString() + "';";
        }

        public static void Delete(Int64 idTerc)
        {
            BD.SExNonQuery(DeleteQuery(idTerc));
        }

        /// <summary>
        /// Every column goes through ToString before conversion, so a non-numeric id_terc makes
        /// Convert.ToInt64 throw; dates are parsed by Convertions.DateMToR.
        /// </summary>
        public static TercDane ReadData(DataRow r)
        {
            return new TercDane
            {
                IdTerc = Convert.ToInt64(r["id_terc"].ToString()),
                Kod = r["kod"].ToString(),
                Nazwa = r["nazwa"].ToString(),
                NazwaDod = r["nazwa_dod"].ToString(),
                StanNa = Convertions.DateMToR(r["stan_na"].ToString()),
                AktywneOd = Convertions.DateMToR(r["aktywne_od"].ToString()),
                AktywneDo = Convertions.DateMToR(r["aktywne_do"].ToString())
            };
        }
    }
}
