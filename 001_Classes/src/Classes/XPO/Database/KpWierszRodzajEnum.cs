/*
 * Two-value row kind, Brak 0 and Przychod 1; Brak also carries ComponentModel Description and XPO
 * DisplayName attributes.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;
using System.ComponentModel;

namespace FENLETEC.Classes.XPO.Database
{
    public enum KpWierszRodzajEnum
    {
        [Disp(Name = "inne", Description = ""), Description("inne 1"), DevExpress.Xpo.DisplayName("inny 1")]
        Brak = 0,
        [Disp(Name = "Przychód", Description = "")]
        Przychod = 1
    }
}
