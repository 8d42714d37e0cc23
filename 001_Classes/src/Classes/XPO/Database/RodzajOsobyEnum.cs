/*
 * Person kind, OsobaFizyczna 0 and OsobaPrawna 1, each with a Disp name; the default is
 * OsobaFizyczna.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    [Disp(Name = "Rodzaj osoby", Description = "")]
    public enum RodzajOsobyEnum
    {
        [Disp(Name = "Osoba fizyczna", Description = "")]
        OsobaFizyczna = 0,
        [Disp(Name = "Osoba prawna", Description = "")]
        OsobaPrawna = 1
    }
}
