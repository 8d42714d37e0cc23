/*
 * Keeps a list of GiifPlikiDane records and moves them between memory and the database through
 * GiifPlikiDaneDB. Records enter the list either from a card list (Add) or from one of three
 * reads: all files, files linked to given cards, or each card's latest file of a given type. Save
 * and DBUpdateTyp walk the list and wrap each record in a fresh GiifPlikiDaneDB. The wrapper
 * shares the record itself, so any ids assigned during saving appear in the list entries.
 */
using System;
using System.Collections.Generic;
using FENLETEC.DB;
using System.Data;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.BasicData
{
    public class GiifPlikiList : List<GiifPlikiDane>
    {
        public GiifPlikiList()
            : base()
        {
            Clear();
        }

        /// <summary>
        /// The record takes every card's IdKarty as a link. A file with no cards is never added, so
        /// callers get no entry for an empty card list.
        /// </summary>
        public void Add(string file, ListaKartTransakcji listaKart, TypPlikuGiiF typ)
        {
            GiifPlikiDane plik = new GiifPlikiDane();
            plik.Plik = file;
            plik.Typ = typ;
            foreach (KartaTransakcji k in listaKart)
            {
                plik.kartyWPlikuIds.Add(k.Dane.IdKarty);
            }
            if (plik.kartyWPlikuIds.Count > 0)
            {
                Add(plik);
            }
        }

        /// <summary>
        /// Rows go through Read(DataRow), so these records carry no linked card ids, and saving one
        /// later would write no links.
        /// </summary>
        public void Read()
        {
            DataTable dt = BD.SExQueryDT("SELECT id_giif_pliki, plik, typ, data_xml, data_sig, data_mail, data_ver FROM giif_pliki ORDER BY giif_pliki.id_giif_pliki;");
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    GiifPlikiDaneDB plik = new GiifPlikiDaneDB();
                    plik.Read(dr);
                    Add(plik.Dane);
                }
            }
        }
        /// <summary>
        /// Adds one record per link row, so a file linked to several of the given cards appears
        /// once for each. Each record is loaded through Read(long) on its own connection, which
        /// also loads its card links.
        /// </summary>
        public void ReadFromIdKarty(long[] ids)
        {
            
            string qcon = "SELECT id_giif_pliki FROM powiazanie_plik_karta WHERE id_karty IN(";
            foreach (long id in ids)
            {
                qcon += id.ToString() + ",";
            }
            qcon = qcon.Remove(qcon.Length - 1) + ") ORDER BY id_pliku;";
            DataTable dt = BD.SExQueryDT(qcon);
            if (dt != null && dt.Rows.Count>0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    GiifPlikiDaneDB plik = new GiifPlikiDaneDB();
                    plik.Read(Convert.ToInt64(dr[0].ToString()));
                    Add(plik.Dane);
                }
            }
        }
        /// <summary>
        /// Returns without querying when ids is empty. The temporary table t1 keeps, for each card,
        /// the highest id_giif_pliki linked to it; only those files whose type matches are read.
        /// Example: card 3 is linked to files 4 and 9, and card 5 to file 9; t1 then holds (9,3)
        /// and (9,5), so file 9 is added twice if its type matches.
        /// </summary>
        public void ReadFromIdKarty(long[] ids, TypPlikuGiiF typ, Boolean ostatnie)
        {
            string qcon = "";
            foreach (long id in ids)
            {
                qcon += id.ToString() + ",";
            }
            if (qcon.Length == 0) return;
            qcon = qcon.Remove(qcon.Length - 1);
            // The table is dropped first so that a leftover t1 cannot make CREATE fail, and it is
            // dropped again once the result is in memory.
            BD.SExNonQuery("DROP TABLE IF EXISTS t1");
            BD.SExNonQuery("CREATE TEMPORARY TABLE t1 SELECT MAX(id_giif_pliki) id_giif_pliki, id_karty FROM powiazanie_plik_karta WHERE id_karty IN(" + qcon + ") GROUP BY id_karty ORDER BY id_karty");
            DataTable dt = BD.SExQueryDT(
                "SELECT t1.id_giif_pliki, plik, typ, data_xml, data_sig, data_mail, data_ver FROM " +
                "t1 LEFT JOIN giif_pliki " +
                "USING(id_giif_pliki) WHERE typ='" + typ.ToString() + "'");
            BD.SExNonQuery("DROP TABLE IF EXISTS t1");
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    GiifPlikiDaneDB plik = new GiifPlikiDaneDB();
                    plik.Read(Convert.ToInt64(dr[0].ToString()));
                    Add(plik.Dane);
                }
            }

        }
        
        /// <summary>
        /// Saves records one by one. New records get their Id set in place, because each wrapper
        /// shares the list entry.
        /// </summary>
        public void Save()
        {
            foreach (GiifPlikiDane d in this)
            {
                GiifPlikiDaneDB plik = new GiifPlikiDaneDB() {Dane = d};
                plik.Save();
            }
        }

        /// <summary>
        /// Collects the type update for every file and sends them in one SExNonQuery call. Files
        /// without cards add nothing to the batch.
        /// </summary>
        public void DBUpdateTyp()
        {
            Queries q = new Queries();
            foreach (GiifPlikiDane d in this)
            {
                GiifPlikiDaneDB plik = new GiifPlikiDaneDB();
                plik.Dane = d;
                q.AddRange(plik.UpdateTypQuery());
            }
            BD.SExNonQuery(q,15);
        }
    }
}
