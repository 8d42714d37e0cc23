using System.Drawing;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Strona wydruku: kratownice podrzędne układane są wewnątrz marginesów strony.
    /// </summary>
    public class OnePagePS : PrintSquare
    {
        public OnePagePS()
            : base("OnePagePS")
        {
            SquareType = SquareType.OnePage;
        }

        /// <summary>
        /// Marginesy strony
        /// </summary>
        public Rant PageMargins { get; set; } = new Rant();

        protected override RectangleF ChildrenArea()
        {
            // Children are laid out inside the margins. For example, Width 800 with Left 50 and
            // Right 30 gives 720 usable width.
            return new RectangleF(Poz.X + PageMargins.Left, Poz.Y + PageMargins.Top,
                Width - PageMargins.Left - PageMargins.Right, Height - PageMargins.Top - PageMargins.Bottom);
        }

        public override object Clone()
        {
            OnePagePS clone = (OnePagePS)base.Clone();
            // The margins get their own Rant, so the per-page margin changes made in PrintDoc do
            // not leak into the template.
            clone.PageMargins = new Rant() { Left = PageMargins.Left, Right = PageMargins.Right, Top = PageMargins.Top, Bottom = PageMargins.Bottom };
            return clone;
        }
    }
}
