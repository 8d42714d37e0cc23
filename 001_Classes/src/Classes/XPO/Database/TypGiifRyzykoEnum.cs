/*
 * Ordered levels Niski 1, Sredni 2 and Wysoki 3, with Unknown 0 as the default.
 */
namespace FENLETEC.Classes.XPO.Database
{
    public enum TypGiifRyzykoEnum
    {
        Unknown = 0,
        Niski = 1,
        Sredni = 2,
        Wysoki = 3
    }
}
