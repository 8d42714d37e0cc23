/*
 * Two-value row kind, Brak 0 and Rozchod 1; only Brak carries Description and XPO DisplayName
 * attributes besides Disp.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;
using System.ComponentModel;

namespace FENLETEC.Classes.XPO.Database
{
    public enum KwWierszRodzajEnum
    {
        [Description("inne 1"), DevExpress.Xpo.DisplayName("inny 1"), Disp(Name = "inne", Description = "")]
        Brak = 0,
        [Disp(Name = "Rozchód", Description = "")]
        Rozchod = 1
    }
}
