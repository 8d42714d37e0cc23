namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Wydruk na dwóch stronach (A i B), których wiersze dzielone są w tych samych miejscach.
    /// </summary>
    public class ABPagePS : PrintSquare
    {
        public ABPagePS()
            : base("ABPagePS")
        {
            SquareType = SquareType.PagesAB;
        }

        public OnePagePS PageA { get; set; } = new OnePagePS();

        public OnePagePS PageB { get; set; } = new OnePagePS();

        /// <summary>
        /// Szerokość arkusza; strony A i B mają szerokość arkusza
        /// </summary>
        public override float Width
        {
            get { return base.Width; }
            set { base.Width = value; PageA.Width = value; PageB.Width = value; }
        }

        /// <summary>
        /// Wysokość arkusza; strony A i B mają wysokość arkusza
        /// </summary>
        public override float Height
        {
            get { return base.Height; }
            set { base.Height = value; PageA.Height = value; PageB.Height = value; }
        }

        public override object Clone()
        {
            ABPagePS clone = (ABPagePS)base.Clone();
            clone.PageA = (OnePagePS)PageA.Clone();
            clone.PageB = (OnePagePS)PageB.Clone();
            return clone;
        }
    }
}
