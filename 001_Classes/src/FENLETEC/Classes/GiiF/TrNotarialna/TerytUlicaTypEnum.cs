namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    /// <summary>
    /// Sposób określenia ulicy w adresie TERYT przedmiotu transakcji.
    /// </summary>
    public enum TerytUlicaTypEnum
    {
        /// <summary>Ulica (osiedle) znana, kod ULIC z katalogu TERYT.</summary>
        ZnanaUlicaOsiedl,
        /// <summary>Miejscowość nie posiada ulic, kod ULIC pomijany.</summary>
        NiePosiadaUlic,
        /// <summary>Ulica nieznana, kod ULIC 00000.</summary>
        Nieznana
    }
}
