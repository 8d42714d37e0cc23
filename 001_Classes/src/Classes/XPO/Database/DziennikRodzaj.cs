/*
 * Register kinds with values 0 to 2, each carrying a Disp name and description and a DB Value;
 * Dokument and Korespondencja use short letter codes.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    public enum DziennikRodzaj
    {
        [Disp(Name = "Brak", Description = "Brak."), DB(Value = "")]
        Brak = 0,
        [Disp(Name = "Dokument", Description = "Dziennik przesłanych dokumentów."), DB(Value = "DPD")]
        Dokument = 1,
        [Disp(Name = "Korepondencja", Description = "Dziennik korespondencji."), DB(Value = "DK")]
        Korespondencja = 2
    }
}
