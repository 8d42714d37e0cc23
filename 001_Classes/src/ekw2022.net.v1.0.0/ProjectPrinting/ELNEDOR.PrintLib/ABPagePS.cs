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
    }
}
