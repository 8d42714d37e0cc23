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

        public long IdCzynnosci { get { return id; } set { id = value; } }
        public string NumerRepertorium { get { return numer; } set { numer = value; } }
        public DateTime DataCzynnosci { get { return data; } set { data = value; } }
        public DateTime ZnacznikCzasu { get { return znacznik; } set { znacznik = value; } }
        public string Tresc { get { return tresc; } set { tresc = value; } }

        public OperationData()
        {
            id = 0;
            numer = "";
            data = DateTime.Now.Date;
            znacznik = DateTime.Now;
            tresc = "";
        }

        public override string ToString()
        {
            return "Id czynności: " + this.id.ToString() + "\nNumer repertorium: " + this.numer + "\nData czynności: " + this.data.ToString("yyyy-MM-dd") + "\nZnacznik czasu: " + this.znacznik.ToString("yyyy-MM-dd HH:mm:ss") + "\nTreść: " + this.tresc;
        }

        public static OperationData Create(DataRow reader)
        {
            OperationData result = new OperationData();
            result.id = Convert.ToInt64(reader["id_czynnosci"].ToString());
            result.numer = reader["numer_repertorium"].ToString();
            result.data = Convertions.DateMToR(reader["data"]);
            result.znacznik = Convertions.DateTimeMToR(reader["znacznik_czasu"].ToString());
            result.tresc = reader["tresc"].ToString();
            return result;
        }
    }
}
