/*
 * Defines the blue color scheme by filling the style slots inherited from ThemeBase with concrete
 * colors and fonts, one ThemeData per kind of UI element, plus a dark and a light shade.
 */
using System.Drawing;

namespace FENLETEC.Classes.Themes
{
    public sealed class BlueTheme : ThemeBase
    {
        public BlueTheme() : base()
        { }

        /// <summary>
        /// Set style of all element
        /// </summary>
        protected override void Initialize()
        {
            // Each ThemeData takes back color, fore color and font in that order; the form, title,
            // section and label styles share the same blue background.
            form = new ThemeData(Color.FromArgb(0, 101, 159), SystemColors.ControlText, new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
            title = new ThemeData(Color.FromArgb(0, 101, 159), Color.FromArgb(255, 127, 0), new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238))));
            section = new ThemeData(Color.FromArgb(0, 101, 159), SystemColors.ControlText, new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238))));
            label = new ThemeData(Color.FromArgb(0, 101, 159), Color.FromArgb(255, 127, 0), new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
            // Data labels and buttons are the only styles not drawn on the blue background.
            dataLabel = new ThemeData(Color.White, SystemColors.ControlText, new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
            button = new ThemeData(Color.FromArgb(189, 212, 238), SystemColors.ControlText, new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));

            dark = Color.FromArgb(0, 67, 106);
            light = Color.FromArgb(81, 190, 255);
        }
    }
}
