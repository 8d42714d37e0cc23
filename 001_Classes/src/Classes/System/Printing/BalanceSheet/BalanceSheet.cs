/*
 * Abstract base for a printable sheet that bundles a header, standard and extended page settings,
 * a collection of content blocks, and two-page and landscape flags behind plain get/set
 * properties. Derived classes must implement SetPageSettings to apply their settings to a
 * PrintDocument. SetContentsData hands one set of column widths to every content block in the
 * collection.
 */
using System.Drawing.Printing;

namespace FENLETEC.Classes {
    /// <summary>
    /// BalanceSheet ogólne 
    /// </summary>
    public abstract class BalanceSheet {
        protected Header header;
        protected PageSettings page;
        protected PageSettingsEx pageex;
        protected Contents contents;
        protected bool TwoPage;
        protected bool landscape;

        /// <summary>
        /// Nagłowek arkusza
        /// </summary>
        public Header Header {
            get { return header; }
            set { header = value; }
        }

        public PageSettings PageSettings {
            get { return page; }
            set { page = value; }
        }
        public PageSettingsEx PageSettingsEx {
            get { return pageex; }
            set { pageex = value; }
        }

        public Contents Contents {
            get { return contents; }
            set { contents = value; }
        }

        public bool IsTwoPage {
            get { return TwoPage; }
            set { TwoPage = value; }
        }

        public bool LandscapeW {
            get { return landscape; }
            set { landscape = value; }
        }

        /// <summary>
        /// Inicjalizuj zmienne. Do użytku w klasach pochodnych. 
        /// </summary>
        public BalanceSheet() {
        }

        /// <summary>
        /// Ustawia docelowy rozmiar szerokości
        /// </summary>
        public void SetContentsData(ContentsData data) {
            // Contents must be assigned first: the constructor leaves it null, so calling this
            // before that throws NullReferenceException.
            contents.SetContentsData(data);
        }
        /// <summary>
        /// Each derived sheet decides how its own settings are applied to the given PrintDocument.
        /// </summary>
        public abstract void SetPageSettings(PrintDocument print);
    }
}
