/*
 * Identifier kind with values 0 to 3, each paired with a one-letter DB Value; Brak is 3, so a
 * default-initialized field holds Nip.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    [Disp(Name = "Identyfikator", Description = "")]
    public enum NipPesel
    {
        [Disp(Name = "NIP", Description = ""), DB(Value = "N")]
        Nip = 0,
        [Disp(Name = "PESEL", Description = ""), DB(Value = "P")]
        Pesel = 1,
        [Disp(Name = "REGON", Description = ""), DB(Value = "R")]
        Regon = 2,
        [Disp(Name = "Brak", Description = ""), DB(Value = "B")]
        Brak = 3,
    }
}
