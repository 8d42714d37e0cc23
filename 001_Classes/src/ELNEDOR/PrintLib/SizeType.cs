namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Sposób wyznaczania wymiaru kratownicy
    /// </summary>
    public enum SizeType
    {
        /// <summary>
        /// Wymiar podany wprost (Width, Height)
        /// </summary>
        Absolute,

        /// <summary>
        /// Wymiar wyliczany z obszaru rodzica: cała szerokość (wysokość) albo równa część tego, co zostaje po wymiarach podanych wprost
        /// </summary>
        AutoSize
    }
}
