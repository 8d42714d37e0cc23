/*
 * Field method values numbered 0 to 4, with None as the default.
 */
namespace XDesigner.RTF
{
    public enum RTFDomFieldMethod
    {
        None,
        Dirty,
        Edit,
        Lock,
        Priv
    }
}
