using System.Collections.Generic;
using FENLETEC.Classes.CC2;
using FENLETEC.DataBase;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Czynnosc repertorium wraz z jej oplatami
    /// </summary>
    public sealed class RepertoriumOperationData
    {
        private OperationData data = new OperationData();
        private readonly List<PriceData> prices = new List<PriceData>();

        public OperationData Data { get { return data; } set { data = value; } }
        public List<PriceData> Prices { get { return prices; } }
        public DocumentAiData DocumentAi { get; set; }

        public override string ToString()
        {
            string result = data.ToString();
            foreach (PriceData price in prices)
                result += "\n" + price.ToString();
            return result;
        }

        public Queries Delete()
        {
            string id = data.IdCzynnosci.ToString();
            return new Queries("DELETE FROM Czynnosc WHERE id_czynnosci='" + id + "'",
                               "DELETE FROM Oplata WHERE id_czynnosci='" + id + "'",
                               "DELETE FROM Powiazanie_czynnosc_wypis WHERE id_czynnosci='" + id + "' OR id_wypisu='" + id + "'",
                               "DELETE FROM Powiazanie_czynnosc_rodzaj WHERE id_czynnosci='" + id + "'",
                               "DELETE FROM Powiazanie_czynnosc_klient WHERE id_czynnosci='" + id + "'");
        }
    }
}
