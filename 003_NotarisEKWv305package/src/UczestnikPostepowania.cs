/*
 * Wraps a proceeding participant record and derives three display values from it: a delivery
 * address, a name and a one-letter kind. Setting DaneWnioskodawcy runs ustawWartosciZDanych, which
 * rebuilds the address and name and copies lp from the record. The one-argument constructor also
 * goes through that setter. The parameterless constructor only stores empty strings and a fresh
 * record without deriving anything, so Typ stays null and Lp stays 0 until the property is set.
 */
namespace NordeZa
{
    public class UczestnikPostepowania
    {

        private int lp;
        private string nazwaWnioskodawcy;
        private string adresDoreczen;
        private string typ;
        /// <summary>
        /// Source record. The derived fields above are refreshed only through the DaneWnioskodawcy
        /// setter, so edits made directly to this object show up only after it is assigned again.
        /// </summary>
        private UczestnikPostepowaniaNotariuszTyp daneWnioskodawcy;
        #region Properties

        public int Lp
        {
            get { return lp; }
            set { lp = value; }
        }

        public string NazwaWnioskodawcy
        {
            get { return nazwaWnioskodawcy; }
        }

        public string AdresDoreczen
        {
            get { return adresDoreczen; }
        }

        public string Typ
        {
            get { return typ; }
        }

        public UczestnikPostepowaniaNotariuszTyp DaneWnioskodawcy
        {
            get { return daneWnioskodawcy; }

            set
            {
                daneWnioskodawcy = value;
                ustawWartosciZDanych();
            }
        }
        #endregion

        #region cstor

        public UczestnikPostepowania()
        {
            nazwaWnioskodawcy = "";
            adresDoreczen = "";
            daneWnioskodawcy = new UczestnikPostepowaniaNotariuszTyp();
        }
        public UczestnikPostepowania(UczestnikPostepowaniaNotariuszTyp _daneWnioskodawcy)
        {
            this.DaneWnioskodawcy = _daneWnioskodawcy;
        }

        #endregion

        #region metody

        /// <summary>
        /// Builds the address from kraj, miejscowosc, ulica, nrDomu, an optional slash with
        /// nrLokalu, and kodPocztowy. For example, kraj "K", miejscowosc "M", ulica "U", nrDomu
        /// "5", nrLokalu "3" and kodPocztowy "00-000" give "K, M, U  5/3  00-000". The slash part
        /// is skipped only when nrLokalu is exactly the empty string. A null record leaves all
        /// derived values unchanged; otherwise adresDoreczenia and Item must be non-null, since
        /// both are dereferenced.
        /// </summary>
        private void ustawWartosciZDanych()
        {
            if (daneWnioskodawcy != null)
            {
                adresDoreczen = daneWnioskodawcy.adresDoreczenia.kraj;
                adresDoreczen += ", " + daneWnioskodawcy.adresDoreczenia.miejscowosc;
                adresDoreczen += ", " + daneWnioskodawcy.adresDoreczenia.ulica;
                adresDoreczen += "  " + daneWnioskodawcy.adresDoreczenia.nrDomu;
                if (daneWnioskodawcy.adresDoreczenia.nrLokalu != "")
                    adresDoreczen += "/" + daneWnioskodawcy.adresDoreczenia.nrLokalu;
                adresDoreczen += "  " + daneWnioskodawcy.adresDoreczenia.kodPocztowy;


                // Sprawdzamy czy jest to osoba czy instytucja
                // Osoba
                
                if (daneWnioskodawcy.Item.GetType() == typeof(PelneDaneOsoboweTyp))
                {
                    // The type test uses exact GetType equality, so a subclass matches neither
                    // branch and keeps the earlier name and Typ. Name parts are joined with ", "
                    // even when empty: imie1 "X", imie2 "", nazwisko1 "Y" and nazwisko2 "" give
                    // "X, , Y, ".
                    PelneDaneOsoboweTyp dane = (PelneDaneOsoboweTyp) daneWnioskodawcy.Item;

                    nazwaWnioskodawcy = dane.imie1;
                    nazwaWnioskodawcy += ", " + dane.imie2;
                    nazwaWnioskodawcy += ", " + dane.nazwisko1;
                    nazwaWnioskodawcy += ", " + dane.nazwisko2;
                    typ = "O";
                }

                // Instytucja

                if (daneWnioskodawcy.Item.GetType() == typeof(DaneInstytucjiTyp))
                {
                    DaneInstytucjiTyp dane = (DaneInstytucjiTyp) daneWnioskodawcy.Item;

                    nazwaWnioskodawcy = dane.nazwa;
                    nazwaWnioskodawcy += ", " + dane.siedziba;
                    typ = "F";
                }

                // lp is taken from the record on every refresh, which overwrites any value set
                // through the Lp setter.
                lp = daneWnioskodawcy.lp;
            }

            
        }

        #endregion

    }
}
