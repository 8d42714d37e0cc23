/*
 * Wraps one owner record and flattens it into display strings: ordinal, owner kind, identifying
 * data and a share summary. The constructor and the Wlasciciel setter both call Wczytaj, which
 * rereads everything from the record. UstawLp renumbers both the record and the string so the two
 * stay in step. Four owner kinds are recognised: natural person, local government unit, legal
 * person or organisational unit, and State Treasury.
 */
using NordeZa;

namespace NordeZa
{
    public class WlascicielRozszerzony
    {
        private string lp;
        private string typ;
        private string dane;
        private string udzial;
        /// <summary>
        /// Must be non-null, because Wczytaj reads its lp before any null check.
        /// </summary>
        private DaneWlascicielaTyp wlasciciel;
        #region Properties
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
         
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        public string Dane
        {
            get { return dane; }
            set { dane = value; }
        }

        public string Udzial
        {
            get { return udzial; }
            set { udzial = value; }
        }

        public DaneWlascicielaTyp Wlasciciel
        {
            get { return wlasciciel; }

            set
            {
                wlasciciel = value;

                Wczytaj();
            }
        }
        #endregion

        #region Cstor
        public WlascicielRozszerzony(DaneWlascicielaTyp _daneWlasciciela)
        {
            wlasciciel = _daneWlasciciela;
            Wczytaj();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Also writes the number into the wrapped record, so a later Wczytaj or any other reader
        /// of the record sees the same number.
        /// </summary>
        public void UstawLp(int numer)
        {
            wlasciciel.lp = numer;
            lp = numer.ToString();
        }

        /// <summary>
        /// Resets udzial to null, then appends one "dzielna/dzielnik rodzaj; " entry per share. Two
        /// shares of 1/2 give "1/2 R; 1/2 R; ", with R standing for the rodzajWspolnosci text; with
        /// no shares udzial stays null. typ and dane are not reset, so a null Item or one of none
        /// of the four checked types keeps their earlier values.
        /// </summary>
        private void Wczytaj()
        {
            lp = wlasciciel.lp.ToString();
            udzial = null;

            if (wlasciciel.Item != null)
            {
                if (wlasciciel.Item is OsobaFizycznaDaneWlascicielaTyp)
                {
                      typ = "OSOBA FIZYCZNA";

                    OsobaFizycznaDaneWlascicielaTyp osfiz;

                    osfiz = (OsobaFizycznaDaneWlascicielaTyp) wlasciciel.Item;

                    // Parts are joined with single spaces and no null checks, so a missing part
                    // leaves a doubled space, because concatenating null yields an empty string.
                    dane = osfiz.imie1 + " " + osfiz.nazwisko1 + " " + osfiz.nazwisko2 + " " + osfiz.pesel;

                    if (osfiz.udzial != null)
                    {
                        foreach (UdzialTyp u in osfiz.udzial)
                        {
                            // Appending to the initially null udzial works because C# string
                            // concatenation treats null as empty.
                            udzial += u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci + "; ";
                        }
                    }

                }

                if (wlasciciel.Item is JednostkaSamorzTerytDaneWlascicielaTyp)
                {
                    typ = "JEDNOSTKA SAMORZĄDU TERYTORIALNEGO  (ZWIĄZEK MIĘDZYMINNY)";

                    JednostkaSamorzTerytDaneWlascicielaTyp osSamTer;

                    osSamTer = (JednostkaSamorzTerytDaneWlascicielaTyp) wlasciciel.Item;

                    dane = osSamTer.nazwa + " " + osSamTer.uprawionyNazwa + " " + osSamTer.siedziba + " " + osSamTer.regon;

                    if (osSamTer.udzial != null)
                    {
                        foreach (UdzialTyp u in osSamTer.udzial)
                        {
                            udzial += u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci + "; ";
                        }
                    }
                }

                if (wlasciciel.Item is OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp)
                {
                    typ = "PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ";

                    OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp osJedOrg;

                    osJedOrg = (OsPrawnaJednoOrganizacyjnaDaneWlascicielaTyp) wlasciciel.Item;

                    dane = osJedOrg.nazwa + " " + osJedOrg.regon + " " + osJedOrg.siedziba + " " + osJedOrg.krs;

                    if (osJedOrg.udzial != null)
                    {
                        foreach (UdzialTyp u in osJedOrg.udzial)
                        {
                            udzial += u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci + "; ";
                        }
                    }
                }

                if (wlasciciel.Item is SkarbPanstwaDaneWlascicielaTyp)
                {
                    typ = "SKARB PAŃSTWA";

                    SkarbPanstwaDaneWlascicielaTyp skpań;

                    skpań = (SkarbPanstwaDaneWlascicielaTyp) wlasciciel.Item;

                    dane = skpań.nazwa + " " + skpań.rolaInstytucji + " " + skpań.siedziba + " " + skpań.regon;

                    if (skpań.udzial != null)
                    {
                        foreach (UdzialTyp u in skpań.udzial)
                        {
                            udzial += u.wielkoscDzielna + "/" + u.wielkoscDzielnik + " " + u.rodzajWspolnosci + "; ";
                        }
                    }
                }
            }
        }
        #endregion
    }
}
