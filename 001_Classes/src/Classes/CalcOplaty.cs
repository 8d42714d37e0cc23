using System;

namespace FENLETEC.Classes
{
    public static class CalcOplaty
    {
        /// <summary>
        /// Notary fee for value val, split over przez. The bands join without jumps: 10,000 gives
        /// 310 from either side, and 1,000,000 gives 4770. Example: 50,000 gives 710 + 0.01 *
        /// 20,000 = 910. A negative val matches no band and yields 0.
        /// </summary>
        public static double FCalcTaksa(double val, int przez)
        {
            //taksa notarialna za kazdy w dol zaokrąglony 1000
            decimal tv = Convert.ToDecimal(val);
            decimal rTaksa = 0;

            if (tv >= decimal.Zero && tv < 3000)
            {
                rTaksa = 100;
            }
            else if (tv >= 3000 && tv < 10 * 1000)
            {
                rTaksa = 100 + (decimal)0.03 * (tv - 3000);
            }
            else if (tv >= 10 * 1000 && tv < 30 * 1000)
            {
                rTaksa = 310 + (decimal)0.02 * (tv - 10 * 1000);
            }
            else if (tv >= 30 * 1000 && tv < 60 * 1000)
            {
                rTaksa = 710 + (decimal)0.01 * (tv - 30 * 1000);
            }
            else if (tv >= 60 * 1000 && tv < 1000 * 1000)
            {
                rTaksa = 1010 + (decimal)0.004 * (tv - 60 * 1000);
            }
            else if (tv >= 1000 * 1000 && tv < 2000 * 1000)
            {
                rTaksa = 4770 + (decimal)0.002 * (tv - 1000 * 1000);
            }
            else if (tv >= 2000 * 1000)
            {
                rTaksa = 6770 + (decimal)0.0025 * (tv - 2000 * 1000);
            }

            // The cap applies before dividing by przez. It is reached near 3,292,000. A przez of 0
            // makes the decimal division throw DivideByZeroException.
            if (rTaksa > 10000)
            {
                rTaksa = 10000;
            }

            return Convert.ToDouble(rTaksa / przez);

            /*
             * - dla zakresu wartości przedmiotu czynności od 0 zł do 3 000 zł – 100 zł;
             * - dla zakresu wartości przedmiotu czynności od 3 000 zł do 10 000 zł – 100 zł + 3% od (=) nadwyżki ponad 3 000 zł;
             * - dla zakresu wartości przedmiotu czynności od 10 000 zł do 30 000 zł – 310 zł + 2% od (=) nadwyżki ponad 10 000 zł;
             * - dla zakresu wartości przedmiotu czynności od 30 000 zł do 60 000 zł – 710 zł + 1 % od (=) nadwyżki ponad 30 000 zł;
             * - dla zakresu wartości przedmiotu czynności od 60 000 zł do 1 mln zł – 1 010 zł + 0,4% od (=) nadwyżki ponad 60 000 zł;
             * - dla zakresu wartości przedmiotu czynności od 1 mln zł do 2 mln zł – 4 770 zł + 0,2% od (=) nadwyżki ponad 1 mln zł;
             * - dla zakresu wartości przedmiotu czynności ponad 2 mln zł – 6 770 zł + 0, 25% od (=) nadwyżki ponad 2 mln zł;
                 
             * nie może przekroczyć 10 000 zł.
            */
        }

        public static double FCalcKW(double val)
        {
            // The round trip through decimal keeps at most 15 significant digits of val.
            return Convert.ToDouble(Convert.ToDecimal(val));
        }

        public static double FCalcPCC(double val, double stawka)
        {
            decimal tv = Convert.ToDecimal(val);

            // stawka is a percentage. Example: val 200,000 and stawka 2 give 4000. The result is
            // rounded up to a tenth.
            return Convert.ToDouble(RoundUp(Convert.ToDecimal(stawka) / 100.0M * tv));
        }

        public static double FCalcOplataSadowa(double val, int przez)
        {
            decimal rSad = 0;
            decimal tv = Convert.ToDecimal(val);
            decimal decprzez = Convert.ToDecimal(przez);

            if (tv >= decimal.Zero && tv < 10 * 1000)
            {
                rSad = 0.08M * tv;
                if (rSad < 30)
                {
                    rSad = 30;
                }
            }
            else if (tv >= 10 * 1000 && tv < 50 * 1000)
            {
                rSad = 8 * 100 + 0.07M * (tv - 10 * 1000);
            }
            else if (tv >= 50 * 1000 && tv < 10 * 10 * 1000)
            {
                rSad = 36 * 100 + 0.06M * (tv - 50 * 1000);
            }
            else if (tv >= 10 * 10 * 1000)
            {
                rSad = 66 * 100 + 0.05M * (tv - 10 * 10 * 1000);
            }

            if (rSad > 10 * 10 * 1000)
            {
                rSad = 10 * 10 * 1000;
            }

            // Division happens only for przez above 1, so 0 or negative przez leaves the full fee.
            // The 30 floor is applied after splitting, then the value is rounded up. Example: val
            // 20,000 and przez 2 give (800 + 700) / 2 = 750.
            if (przez > 1)
            {
                rSad /= decprzez;
            }

            if (rSad < 30)
            {
                rSad = 30;
            }

            rSad = RoundUp(rSad);

            return Convert.ToDouble(rSad);
            /*
             * 0,08% wartości przedmiotu czynności, jeżeli ta wartość nie przekracza 10.000,00 zł, ale nie mniej niż 30,00 zł.
             * 800,00 zł + 0,07% nadwyżki ponad 10.000,00 zł - jeżeli wartość przedmiotu czynności mieści się w przedziale 10.000,00 zł-50.000,00 zł.
             * 3.600,00 zł + 0,06% nadwyżki ponad 50.000,00 zł - jeżeli wartość przedmiotu czynności mieści się w przedziale 50.001,00 zł-100.000,00 zł.
             * 6.600,00 zł + 0,05% nadwyżki ponad 100.000,00 zł - jeżeli wartość przedmiotu czynności przekracza 100.000,00 zł.
            */
        }

        public static double FCalcSD(double val, int grupa, double kwWolna)
        {
            decimal rSadowa = 0;
            decimal tv = Convert.ToDecimal(val);
            // kwWolna is subtracted before the bands are chosen.
            tv -= (decimal)kwWolna;

            if (tv < decimal.Zero)
            {
                tv = (decimal)0.03;
            }

            // A grupa outside 1 to 3 returns 0. Unlike the other fees, this result is not rounded.
            // Example for group 1 at 15,278: 308.30 + 0.05 * 5000 = 558.30.
            switch (grupa)
            {
                case 1:
                    if (tv <= 10278)
                    {
                        rSadowa = (decimal)0.03 * tv;
                    }
                    else if (tv <= 20556)
                    {
                        rSadowa = (decimal)308.30 + (decimal)0.05 * (tv - 10278);
                    }
                    else
                    {
                        rSadowa = (decimal)822.20 + (decimal)0.07 * (tv - 20556);
                    }
                    break;
                case 2:
                    if (tv <= 10278)
                    {
                        rSadowa = (decimal)0.07 * tv;
                    }
                    else if (tv <= 20556)
                    {
                        rSadowa = (decimal)719.50 + (decimal)0.09 * (tv - 10278);
                    }
                    else
                    {
                        rSadowa = (decimal)1644.50 + (decimal)0.12 * (tv - 20556);
                    }
                    break;
                case 3:
                    if (tv <= 10278)
                    {
                        rSadowa = (decimal)0.12 * tv;
                    }
                    else if (tv <= 20556)
                    {
                        rSadowa = (decimal)1233.4 + (decimal)0.16 * (tv - 10278);
                    }
                    else
                    {
                        rSadowa = (decimal)2877.9 + (decimal)0.2 * (tv - 20556);
                    }
                    break;
            }
            return Convert.ToDouble(rSadowa);
        }

        /// <summary>
        /// For positive values this rounds up to the next 0.1. Examples: 12.34 becomes 12.3 + 0.1 =
        /// 12.4, and 12.36 becomes 12.4. Exact tenths and negative values, whose remainder is not
        /// positive, come back unchanged.
        /// </summary>
        private static decimal RoundUp(decimal dana)
        {
            decimal setka = (decimal)0.1;
            if (dana % setka > 0)
            {
                if (dana % setka < setka / 2)
                {
                    dana = Decimal.Round(dana, 1);
                    dana += setka;
                }
                else
                {
                    dana = Decimal.Round(dana, 1, MidpointRounding.AwayFromZero);
                }
            }
            return dana;
        }
    }
}
