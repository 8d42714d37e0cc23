/*
 * Plain enum with explicit values Nieaktywny 0, Aktywny 1 and Specjalny 2.
 */
namespace FENLETEC.Classes.XPO.Database
{
    public enum RodzajTyp
    {
        Nieaktywny = 0,
        Aktywny = 1,
        Specjalny = 2
    }
}
