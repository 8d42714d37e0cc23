namespace Net.Sgoliver.NRtfTree.Util
{
    /// <summary>
    /// Tipo de estilo.
    /// </summary>
    public enum RtfStyleSheetType
    {
        /// <summary>
        /// None = 0 is the default value.
        /// </summary>
        None,
        Character,
        Paragraph,
        Section,
        Table
    }
}
