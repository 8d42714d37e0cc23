/*
 * Defines five gradient modes: vertical and horizontal, each with a centered variant, plus
 * diagonal.
 */
namespace FENLETEC.Controls
{
    public enum GradientMode
    {
        Vertical,
        VerticalCenter,
        Horizontal,
        HorizontalCenter,
        Diagonal
    }
}
