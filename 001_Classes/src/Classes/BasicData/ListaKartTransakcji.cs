using System.Collections.Generic;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Lista kart transakcji (np. kart zapisywanych w jednym pliku GIIF).
    /// </summary>
    public sealed class ListaKartTransakcji : List<KartaTransakcji>
    {
    }
}
