/*
 * Enum with explicit values Any 0, Normal 1 and Correct 2.
 */
namespace FENLETEC.Classes.XPO.Database
{
    public enum FakturaType
    {
        Any = 0,
        Normal = 1,
        Correct = 2
    }
}
