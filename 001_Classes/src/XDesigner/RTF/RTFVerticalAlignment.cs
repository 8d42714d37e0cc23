/*
 * Vertical alignment values Top 0, Middle 1 and Bottom 2; the default is Top.
 */
namespace XDesigner.RTF
{
    public enum RTFVerticalAlignment
    {
        Top,
        Middle,
        Bottom
    }
}
