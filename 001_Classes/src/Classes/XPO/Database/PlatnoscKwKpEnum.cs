/*
 * Three values, Brak 0, KP 1 and KW 2, each with a Disp name and an XPO DisplayName; the default
 * value is Brak.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    public enum PlatnoscKwKpEnum
    {
        [Disp(Name = "brak", Description = ""), DevExpress.Xpo.DisplayName("brak1 1")]
        Brak = 0,
        [Disp(Name = "KP", Description = "Przychód KP"), DevExpress.Xpo.DisplayName("KP 1")]
        KP = 1,
        [Disp(Name = "KW", Description = "Rozchód KW"), DevExpress.Xpo.DisplayName("KW 1")]
        KW = 2
    }
}
