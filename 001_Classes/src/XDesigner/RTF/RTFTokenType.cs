/*
 * Token kinds numbered 0 to 7, with separate GroupStart and GroupEnd members and None as the
 * default.
 */
namespace XDesigner.RTF
{
    public enum RTFTokenType
    {
        None,
        Keyword,
        ExtKeyword,
        Control,
        Text,
        Eof,
        GroupStart,
        GroupEnd
    }
}
