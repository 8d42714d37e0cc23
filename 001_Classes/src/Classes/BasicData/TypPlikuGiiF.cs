namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Typ (stan) pliku GIIF z kartami transakcji; zapisywany w bazie jako tekst (ToString).
    /// </summary>
    public enum TypPlikuGiiF
    {
        /// <summary>Karta nie trafiła jeszcze do pliku.</summary>
        Brak,
        /// <summary>Plik XML z kartami transakcji.</summary>
        XML
    }
}
