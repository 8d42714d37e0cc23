/*
 * Horizontal alignment values Left 0, Center 1, Right 2 and Justify 3.
 */
namespace XDesigner.RTF
{
    public enum RTFAlignment
    {
        Left,
        Center,
        Right,
        Justify
    }
}
