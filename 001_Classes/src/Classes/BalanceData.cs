namespace FENLETEC.Classes
{
    /// <summary>
    /// Przechowuje informację o podatkach dla wysyłki do kont i obliczeń rozliczenia transakcji
    /// </summary>
    public sealed class BalanceData
    {
        /// <summary>
        /// Backing fields, one per charge, kept as double. The CalcOplaty helpers work in decimal
        /// internally and return double values that are stored here.
        /// </summary>
        private double spadek;
        private double cywilny;
        private double skarbowa;
        private double sadowa;
        private double ksiega;
        private double wynagrodzenie;
        private double podatek;

        /// <summary>
        /// Podatek od spadków i darowizn
        /// </summary>
        public double PodatekOdSpadkowIDarowizn
        {
            get { return spadek; }
            set { spadek = value; }
        }
        /// <summary>
        /// Podatek CC od transakcji
        /// </summary>
        public double PodatekOdCzynnosciCywilnoPrawnych
        {
            get { return cywilny; }
            set { cywilny = value; }
        }

        /// <summary>
        /// Opłata skarbowa
        /// </summary>
        public double OplataSkarbowa
        {
            get { return skarbowa; }
            set { skarbowa = value; }
        }

        /// <summary>
        /// Opłata sądowa
        /// </summary>
        public double OplataSadowa
        {
            get { return sadowa; }
            set { sadowa = value; }
        }

        /// <summary>
        /// Opłata za druk KW
        /// </summary>
        public double OplataZaDrukKsiegiWieczystej
        {
            get { return ksiega; }
            set { ksiega = value; }
        }

        /// <summary>
        /// Wynagrodzenie notariusza
        /// </summary>
        public double WynagrodzenieNotariusza
        {
            get { return wynagrodzenie; }
            set { wynagrodzenie = value; }
        }

        /// <summary>
        /// vat
        /// </summary>
        public double PodatekVAT
        {
            get { return podatek; }
            set { podatek = value; }
        }

        /// <summary>
        /// Every amount starts at zero, so a charge that is never set reads as no charge. The
        /// setters accept any double, including negative values and NaN, without checks.
        /// </summary>
        public BalanceData()
        {
            spadek = 0;
            cywilny = 0;
            skarbowa = 0;
            sadowa = 0;
            ksiega = 0;
            wynagrodzenie = 0;
            podatek = 0;
        }
    }
}
