/*
 * Wraps one proceedings representative record and derives display strings from it: a delivery
 * address, a name taken from person or institution fields, and a Polish label combining
 * representative kind with entity kind. Assigning Pelnonocnik, directly or through the
 * parameterised constructor, recomputes these values. The default constructor sets empty strings
 * and a new record without deriving anything. NazwaWnioskodawcy, AdresDoreczen and Typ have only
 * getters, so they change only through that setter.
 */
using System.Data.SqlClient;

namespace NordeZa
{
    /// <summary>
    /// Klasa reprezentująca uczestnika postępowania - wzbogacona o dodatkowe dane
    /// mapujące na właściwe w formacli ZWIĘZŁY ODPIS Z WNIOSKU O WPIS
    /// UCZESTNIKA POSTĘPOWANIA W KSIĘDZE WIECZYSTEJ
    /// </summary>
    public class PelnomocnikPostepowaniaTypRozszerzony
    {
        private int lp;
        private string nazwaWnioskodawcy;
        private string adresDoreczen;
        private string typ;
        
        public int Lp
        {
            get
            {
                return lp;
            }
            set
            {
                lp = value;
            }
        }
        public string NazwaWnioskodawcy
        {
            get
            {
                return nazwaWnioskodawcy;
            }
        }

        public string AdresDoreczen
        {
            get
            {
                return adresDoreczen;
            }
        }

        public string Typ
        {
            get
            {
                return typ;
            } 
        }


        private PelnomocnikPostepowaniaTyp pelnonocnik;
        /// <summary>
        /// Wczytany pojedynczy pełnomocnik postępowania
        /// </summary>
        public PelnomocnikPostepowaniaTyp Pelnonocnik
        {
            get
            {
                return pelnonocnik;
            }
            set
            {
                pelnonocnik = value;
                // Values are derived again on every assignment. Assigning null keeps the values
                // derived earlier.
                ustawWartosciZDanych();
            }
        }


        #region Konstruktory

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public PelnomocnikPostepowaniaTypRozszerzony()
        {
            nazwaWnioskodawcy = "";
            adresDoreczen = "";
            // Derivation does not run here, so Typ stays null and Lp stays 0.
            pelnonocnik = new PelnomocnikPostepowaniaTyp();
        }

        /// <summary>
        /// Konstruktor z parametrem pelnomocnik
        /// </summary>
        public PelnomocnikPostepowaniaTypRozszerzony(PelnomocnikPostepowaniaTyp _pelnonocnik)
        {
            // Assigning through the property rather than the field makes the setter run the
            // derivation.
            this.Pelnonocnik = _pelnonocnik;
        }
        #endregion


        /// <summary>
        /// Ustaw wartości wyliczone na podstawie danych z PelnomocnikPostepowaniaTyp
        /// </summary>
        private void ustawWartosciZDanych()
        {
            if (pelnonocnik != null)
            {
                // Each part is joined in order, for example "Polska", "Kraków", "Długa", "5", "2",
                // "30-001" gives "Polska, Kraków, Długa  5/2  30-001", with two spaces before the
                // house number and before the postal code.
                adresDoreczen = pelnonocnik.adresDoreczenia.kraj;

                adresDoreczen += ", " + pelnonocnik.adresDoreczenia.miejscowosc;
                adresDoreczen += ", " + pelnonocnik.adresDoreczenia.ulica;
                
                adresDoreczen += "  " + pelnonocnik.adresDoreczenia.nrDomu;
                
                // The flat number and its slash are added only when the flat number is non-empty.
                if (!string.IsNullOrEmpty(pelnonocnik.adresDoreczenia.nrLokalu))
                {
                    adresDoreczen += "/" + pelnonocnik.adresDoreczenia.nrLokalu;
                }
                adresDoreczen += "  " + pelnonocnik.adresDoreczenia.kodPocztowy;
 
                // The exact runtime type is compared, so a subclass of RozszerzoneDaneOsoboweTyp
                // does not match.
                if (pelnonocnik.Item.GetType() == typeof(RozszerzoneDaneOsoboweTyp))
                {
                    RozszerzoneDaneOsoboweTyp obj1 = (RozszerzoneDaneOsoboweTyp)pelnonocnik.Item;
                    nazwaWnioskodawcy = obj1.imie1;
                    // Every part is joined even when empty, so missing second names leave
                    // consecutive separators.
                    nazwaWnioskodawcy += ", "+ obj1.imie2;
                    nazwaWnioskodawcy += ", " + obj1.nazwisko1;
                    nazwaWnioskodawcy += ", " + obj1.nazwisko2;
                    
                    // "O" and "F" are short codes that the typPelnomocnika branch below replaces
                    // with full labels.
                    typ = "O";
                 
                }

                if (pelnonocnik.Item.GetType() == typeof(RozszerzoneDaneInstytucjiTyp))
                {
                    RozszerzoneDaneInstytucjiTyp obj2 = (RozszerzoneDaneInstytucjiTyp)pelnonocnik.Item;
                    nazwaWnioskodawcy = obj2.nazwa;
                    nazwaWnioskodawcy += ", " + obj2.siedziba;
                    typ = "F";
                }
                
                this.Lp = pelnonocnik.lp;



                // Any value other than P gets a statutory-representative label. If Item matched
                // neither type, typ is not "O", so the label for a non-natural entity is chosen.
                if (pelnonocnik.typPelnomocnika == PelnomocnikPostepowaniaTypTypPelnomocnika.P)
                {
                    if (typ == "O") typ = "Pełnomocnik - Osoba fizyczna";
                    else typ = "Pełnomocnik - Podmiot niebędący osobą fizyczną";
                }
                else
                {
                    if (typ == "O") typ = "Przedstawiciel ustawowy - Osoba fizyczna";
                    else typ = "Przedstawiciel ustawowy - Podmiot niebędący osobą fizyczną";                    
                }
            }
        }
    }
}
