namespace EKW.Classes.TextTools
{
    /// <summary>
    /// Podstawa informacji wyszukanych w tekście (np. TATextOsoba).
    /// </summary>
    public abstract class TATextBase
    {
    }
}
