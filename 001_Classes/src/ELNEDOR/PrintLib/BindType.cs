/*
 * Five values numbered 0 to 4, with None as the default.
 */
namespace ELNEDOR.PrintLib
{
    public enum BindType
    {
        None,
        Left,
        Right,
        Up,
        Down
    }
}
