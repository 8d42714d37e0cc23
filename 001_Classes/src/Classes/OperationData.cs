/*
 * Carries one repertory operation row as a mutable object. Create copies named columns of a
 * DataRow into the private fields, the constructor supplies defaults for objects built by hand,
 * and ToString prints a short multi-line summary.
 */
using System;
using System.Data;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Dane czynnosci repertorium (wiersz tabeli Czynnosc)
    /// </summary>
    public sealed class OperationData
    {
        private long id;
        private string numer;
        private DateTime data;
        private DateTime znacznik;
        private string tresc;
        private string strony;
        private string faktura;
        private string potwierdzenie;
        private string uwagi;
        private string tytul;
        private string autor;
        private long akt;

        public long IdCzynnosci { get { return id; } set { id = value; } }
        public string NumerRepertorium { get { return numer; } set { numer = value; } }
        public DateTime DataCzynnosci { get { return data; } set { data = value; } }
        public DateTime ZnacznikCzasu { get { return znacznik; } set { znacznik = value; } }
        public string Tresc { get { return tresc; } set { tresc = value; } }
        public string Strony { get { return strony; } set { strony = value; } }
        public string DaneFaktury { get { return faktura; } set { faktura = value; } }
        public string PotwierdzenieOdbioru { get { return potwierdzenie; } set { potwierdzenie = value; } }
        public string Uwagi { get { return uwagi; } set { uwagi = value; } }
        public string Tytul { get { return tytul; } set { tytul = value; } }
        public string Autor { get { return autor; } set { autor = value; } }
        public long NumerAktu { get { return akt; } set { akt = value; } }

        /// <summary>
        /// String fields start as empty strings rather than null, so ToString and callers can
        /// concatenate them directly. data is today's date at midnight while znacznik keeps the
        /// current time, and id and akt stay 0.
        /// </summary>
        public OperationData()
        {
            id = 0;
            numer = "";
            data = DateTime.Now.Date;
            znacznik = DateTime.Now;
            tresc = "";
            strony = "";
            faktura = "";
            potwierdzenie = "";
            uwagi = "";
            tytul = "";
            autor = "";
        }

        /// <summary>
        /// Covers only id, numer, data, znacznik and tresc, one per line joined with \n. For
        /// example, id 7 gives the first line 'Id czynności: 7'; dates use yyyy-MM-dd and the
        /// timestamp adds HH:mm:ss.
        /// </summary>
        public override string ToString()
        {
            return "Id czynności: " + this.id.ToString() + "\nNumer repertorium: " + this.numer + "\nData czynności: " + this.data.ToString("yyyy-MM-dd") + "\nZnacznik czasu: " + this.znacznik.ToString("yyyy-MM-dd HH:mm:ss") + "\nTreść: " + this.tresc;
        }

        /// <summary>
        /// Every listed column must exist in the row's table, or the DataRow indexer throws. Text
        /// columns go through ToString, so a DBNull value becomes an empty string, while a DBNull
        /// id_czynnosci yields an empty string that Convert.ToInt64 rejects with a FormatException.
        /// </summary>
        public static OperationData Create(DataRow reader)
        {
            OperationData result = new OperationData();
            result.id = Convert.ToInt64(reader["id_czynnosci"].ToString());
            result.numer = reader["numer_repertorium"].ToString();
            result.data = Convertions.DateMToR(reader["data"]);
            result.znacznik = Convertions.DateTimeMToR(reader["znacznik_czasu"].ToString());
            result.tresc = reader["tresc"].ToString();
            result.strony = reader["strony"].ToString();
            result.faktura = reader["dane_faktury"].ToString();
            result.potwierdzenie = reader["potwierdzenie_odbioru"].ToString();
            result.uwagi = reader["uwagi"].ToString();
            result.tytul = reader["tytul"].ToString();
            result.autor = reader["autor"].ToString();
            result.akt = Convertions.ToInt(reader["numer_aktu"], true);
            return result;
        }
    }
}
