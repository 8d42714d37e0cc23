namespace FENLETEC.Classes.GiiF
{
    /// <summary>
    /// Rodzaj karty transakcji GIIF, dla którego ładowane są słowniki z pliku słowników (cpxml).
    /// </summary>
    public enum GiifRodzajTransakcjiTyp
    {
        Unknown,
        Notarialna,
        Transferu
    }
}
