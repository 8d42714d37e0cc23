namespace Net.Sgoliver.NRtfTree.Core
{
    /// <summary>
    /// Tipos de nodo que pueden existir.
    /// Types of nodes.
    /// </summary>
    public enum RtfNodeType
    {
        /// <summary>
        /// None is declared last, so its value is 5 and default(RtfNodeType) is Root, not None.
        /// </summary>
        Root,
        Keyword,
        Control,
        Text,
        Group,
        None
    }
}
