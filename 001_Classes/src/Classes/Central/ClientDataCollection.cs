using System.Collections.Generic;

namespace FENLETEC.Classes.Central
{
    /// <summary>
    /// Klienci czynności
    /// </summary>
    public sealed class ClientDataCollection : List<ClientData>
    {
    }
}
