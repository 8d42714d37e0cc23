/*
 * Two-way choice, NumerZKW 0 or NumerZWniosku 1; the default is NumerZKW.
 */
namespace FENLETEC.Classes.XPO.Database
{
    public enum TypNumeruKWEnum
    {
        NumerZKW = 0,
        NumerZWniosku = 1
    }
}
