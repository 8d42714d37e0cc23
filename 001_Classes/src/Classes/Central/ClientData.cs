using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.Central
{
    /// <summary>
    /// Klient czynności zapisywany w archiwum klientów, z którym czynność wiąże Powiazanie_czynnosc_klient
    /// </summary>
    public sealed class ClientData
    {
        public KlientArchiwum Klient { get; set; } = new KlientArchiwum();

        /// <summary>
        /// Zapisuje klienta (nowemu nadaje id z ostatnie_id) i zwraca jego id
        /// </summary>
        /// <param name="last">Ostatnie id; null - wczytane i zapisane tutaj</param>
        public long Save(OstatnieId last)
        {
            OstatnieId ostatnie = last ?? new OstatnieId();
            BD.SExNonQuery(Klient.Save(ostatnie));
            if (last == null)
                ostatnie.Save();
            return Klient.IdKlienta;
        }
    }
}
