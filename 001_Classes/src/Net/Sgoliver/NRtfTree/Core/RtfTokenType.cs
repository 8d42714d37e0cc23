/*
 * Token kinds numbered 0 to 6, with None as the default value.
 */
namespace Net.Sgoliver.NRtfTree.Core
{
    public enum RtfTokenType
    {
        None,
        Keyword,
        Control,
        Text,
        Eof,
        GroupStart,
        GroupEnd
    }
}
