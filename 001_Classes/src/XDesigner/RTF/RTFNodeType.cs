/*
 * Node kinds numbered 0 to 6, with Root 0 as the default and ExtKeyword placed between Keyword and
 * Control.
 */
namespace XDesigner.RTF
{
    public enum RTFNodeType
    {
        Root,
        Keyword,
        ExtKeyword,
        Control,
        Text,
        Group,
        None
    }
}
