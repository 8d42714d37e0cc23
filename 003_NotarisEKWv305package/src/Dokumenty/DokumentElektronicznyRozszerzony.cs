/*
 * Wraps a DokumentElektronicznyTyp and copies three of its values into display strings once, when
 * constructed. Lp holds the typed lp as text, Nazwa the document name, and Dane the file name and
 * description joined by one space. Setting these properties changes only the copies, not the
 * wrapped object. Dokument has no setter, so the wrapped object stays fixed.
 */
using NordeZa.Slowniki;

namespace NordeZa.Dokumenty
{
    public class DokumentElektronicznyRozszerzony
    {
        string lp;
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }

        string nazwa;
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        string dane;
        public string Dane
        {
            get { return dane; }
            set { dane = value; }
        }

        DokumentElektronicznyTyp dokument;
        public DokumentElektronicznyTyp Dokument
        {
            get { return dokument; }
        }


        /// <summary>
        /// Only the second constructor sets this; the first leaves it null.
        /// </summary>
        public DokumentElektroniczny DokumentElektr { get; set; }




        public DokumentElektronicznyRozszerzony(DokumentElektronicznyTyp _dokument)
        {
            this.dokument = _dokument;
            Wczytaj();
        }

        public DokumentElektronicznyRozszerzony(DokumentElektronicznyTyp _dokument, DokumentElektroniczny docEl)
        {
            this.dokument = _dokument;
            DokumentElektr = docEl;
            Wczytaj();
        }

        /// <summary>
        /// A null dokument leaves all three strings null. A file name "a.pdf" with description
        /// "umowa" gives Dane "a.pdf umowa".
        /// </summary>
        void Wczytaj()
        {
            if (dokument != null)
            {
                lp = dokument.lp.ToString();
                nazwa = dokument.nazwaDokumentu;
                dane = dokument.nazwaPliku + " " + dokument.opisDokumentu;
            }
        

        
        }
    }
}
