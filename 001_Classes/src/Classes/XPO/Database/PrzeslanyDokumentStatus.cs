/*
 * Delivery progress from Brak 0 through Oczekujacy and Wyslany to Doreczony 3, each with a Disp
 * name and description but no DB Value.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    public enum PrzeslanyDokumentStatus
    {
        [Disp(Name = "Brak", Description = "Brak.")]
        Brak = 0,
        [Disp(Name = "Oczekujący", Description = "Dokumenty oczekujący.")]
        Oczekujacy = 1,
        [Disp(Name = "Wysłany", Description = "Dokumenty wysłany.")]
        Wyslany = 2,
        [Disp(Name = "Doręczony", Description = "Dokumenty doręczony.")]
        Doreczony = 3
    }
}
