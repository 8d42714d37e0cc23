/*
 * Numbering kinds from 0 to 15, where Wszystkie is an alias of All, so parsing either name yields
 * 0.
 */
namespace FENLETEC.Classes.XPO.Database
{
    public enum RodzajNumType
    {
        All = 0,
        Wszystkie = All,
        Special = 1,
        Stats = 2,
        SumLeft = 3,
        Akty = 4,
        NieAkty = 5,
        Wyjazdowa = 6,
        Sum0 = 7,
        Sum1 = 8,
        Sum2 = 9,
        Sum3 = 10,
        Podrzedna = 11,
        Poswiadczenia = 12,
        Crewan = 13,
        ZDataPrzekazania = 14,
        Ekw = 15
    }
}
