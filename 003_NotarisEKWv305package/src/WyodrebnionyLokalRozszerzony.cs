/*
 * Wraps the owner entry of a separated unit and flattens it into strings for ordinal, land
 * register number, share and unit number. The constructor and the WlascicielWyodrebnionegoLokalu
 * setter both call Wczytaj. Wczytaj rebuilds all four strings from the record, overwriting
 * anything set through the string setters.
 */
using NordeZa;

namespace NordeZa
{
    public class WyodrebnionyLokalRozszerzony
    {
        private string lp;
        private string udzial;
        private string numerKW;
        private string lokal;
        private WlascicielWyodrebnionegoLokaluTyp wlascicielWyodrebnionegoLokalu;

        #region Properties
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }

        public string Udzial
        {
            get { return udzial; }
            set { udzial = value; }
        }

        public string NumerKW
        {
            get
            {
                return numerKW;
            }

            set
            {
                numerKW = value;
            }
        }

        public string Lokal
        {
            get { return lokal; }
            set{lokal = value;}
        }

        public WlascicielWyodrebnionegoLokaluTyp WlascicielWyodrebnionegoLokalu
        {
            get { return wlascicielWyodrebnionegoLokalu; }

              set
              {
                  wlascicielWyodrebnionegoLokalu = value;

                  Wczytaj();
              }
        }


       #endregion
        #region cstor

        public WyodrebnionyLokalRozszerzony(WlascicielWyodrebnionegoLokaluTyp _wwl)
        {
            wlascicielWyodrebnionegoLokalu = _wwl;
            Wczytaj();

        }

  #endregion

        #region metod

        /// <summary>
        /// The share gets the prefix "A: " when the choice element is udzialWlasnosci and "B: " for
        /// any other, followed by Dzielna and Dzielnik joined by a slash and a space. For example,
        /// 1 and 4 give "A: 1/ 4". Both the record and its Item must be non-null.
        /// </summary>
        private void Wczytaj()
        {
            lp = wlascicielWyodrebnionegoLokalu.lp.ToString();

            numerKW = Helpers.GetKWNString(wlascicielWyodrebnionegoLokalu.numerKW);
            if (wlascicielWyodrebnionegoLokalu.ItemElementName == ItemChoiceType.udzialWlasnosci)
            {
                udzial = "A: ";
            }
            else
            {
                udzial = "B: ";
            }

            udzial += wlascicielWyodrebnionegoLokalu.Item.Dzielna + "/ " + wlascicielWyodrebnionegoLokalu.Item.Dzielnik;


            lokal = wlascicielWyodrebnionegoLokalu.numerLokalu;
        }

        #endregion
    }

 
}
