/*
 * Wraps a DokumentInnyDokumentTyp and copies its number, its document name and the name of the
 * body that drew it up into Lp, Nazwa and Dane when constructed. Changing these strings leaves the
 * wrapped object as it is.
 */
using NordeZa.Slowniki;

namespace NordeZa.Dokumenty
{
    public class PozostaleDokumentyRozszerzony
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

        DokumentInnyDokumentTyp dokument;
        public DokumentInnyDokumentTyp Dokument
        {
            get { return dokument; }
        }



        public PozostaleDokumentyRozszerzony(DokumentInnyDokumentTyp _dokument)
        {
            this.dokument = _dokument;
            Wczytaj();
        }

        /// <summary>
        /// Runs only from the constructor. With a null dokument, Lp, Nazwa and Dane stay null.
        /// </summary>
        void Wczytaj()
        {
            if (dokument != null)
            {
                lp = dokument.lp.ToString();
                nazwa = dokument.nazwaDokumentu;
                dane = dokument.nazwaOrganuSporzadzajacego;
            }
        


        }
    }
}
