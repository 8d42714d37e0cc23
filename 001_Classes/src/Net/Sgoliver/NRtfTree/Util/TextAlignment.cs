/*
 * Four alignment values, numbered Left 0 through Justified 3.
 */
namespace Net.Sgoliver.NRtfTree.Util
{
    public enum TextAlignment
    {
        Left,
        Right,
        Centered,
        Justified
    }
}
