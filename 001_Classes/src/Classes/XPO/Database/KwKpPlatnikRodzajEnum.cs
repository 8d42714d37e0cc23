/*
 * Payer kind with values 0 to 2, each with a Disp name and a DB Value; Inny and Klient also carry
 * an XPO DisplayName.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    public enum KwKpPlatnikRodzajEnum
    {
        [Disp(Name = "inny", Description = ""), DB(Value = ""), DevExpress.Xpo.DisplayName("inny 1")]
        Inny = 0,
        [Disp(Name = "Klient", Description = ""), DB(Value = "klient"), DevExpress.Xpo.DisplayName("Klient 1")]
        Klient = 1,
        [Disp(Name = "Usługodawca", Description = ""), DB(Value = "uslugodawca")]
        Uslugodawca = 2,
    }
}
