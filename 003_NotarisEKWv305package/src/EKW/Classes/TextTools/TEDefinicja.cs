/*
 * Declares a two-member enumeration in which Zawiera is 0 and NieZawiera is 1.
 */
namespace EKW.Classes.TextTools
{
    public enum TEDefinicjaEnum
    {
        Zawiera,
        NieZawiera
    }
}
