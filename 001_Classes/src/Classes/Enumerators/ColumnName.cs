/*
 * Lists the repertorium fee columns that an amount change can target, with None meaning no column.
 */
namespace FENLETEC.Classes.Enumerators
{
    /// <summary>
    /// Kolumna opłat repertorium, której dotyczy zmiana kwoty
    /// </summary>
    public enum ColumnName
    {
        None,
        WartoscPrzedmiotu,
        GrupaPodatkowa,
        PodatekOdSpadkowIDarowizn,
        StawkaPodatku,
        PodatekOdCzynnosciCywilnoPrawnych,
        OplataSkarbowa,
        OplataSadowa,
        OplataZaDrukKsiegiWieczystej,
        WynagrodzenieNotariusza,
        PodatekVAT,
        /// <summary>
        /// An alias with the same value as PodatekVAT, so both spellings parse to one member.
        /// </summary>
        PodatekVat = PodatekVAT
    }
}
