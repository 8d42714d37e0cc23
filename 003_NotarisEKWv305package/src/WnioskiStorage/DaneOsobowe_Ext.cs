/*
 * Holds a DaneOsobowe and display strings derived from it; every assignment to Osoba recomputes
 * them through WczytajDane.
 */
namespace NordeZa.WnioskiStorage
{
    public class DaneOsoboweRozszerzony
    {
        DaneOsobowe osoba;
        public string Typ { get; set; }
        public string Rodzaj { get; set; }

        public string OsobaStr { get; set; }
        /// <summary>
        /// Adres osoby
        /// </summary>
        public string AdresStr { get; set; }

        public DaneOsobowe Osoba { set { osoba = value; WczytajDane(); } get { return osoba; } }
        public DaneOsoboweRozszerzony(DaneOsobowe os)
        {
            Osoba = os;
            WczytajDane();
        }

        /// <summary>
        /// Osoba must not be null. When Rodzaj is "O", OsobaStr joins Imie1, Imie2, Nazwisko1 and
        /// Nazwisko2; otherwise it joins Nazwa, Siedziba, Regon and Krs. Null or empty parts leave
        /// extra spaces.
        /// </summary>
        private void WczytajDane()
        {
            Typ = Osoba.Typ;
            Rodzaj = Osoba.Rodzaj;
            if (Rodzaj == "O")
            {
                OsobaStr = Osoba.Imie1 + " " + Osoba.Imie2 + " " + Osoba.Nazwisko1 + " " + Osoba.Nazwisko2;
            }
            else
            {
                OsobaStr = Osoba.Nazwa + " " + Osoba.Siedziba + " " + Osoba.Regon + " " + Osoba.Krs;
            }
            AdresStr = Osoba.Miasto + " " + Osoba.Ulica + " " + Osoba.NrDomu + " " + Osoba.NrLokalu;

        }
    }
}
