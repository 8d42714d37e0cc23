using System.Drawing;

namespace FENLETEC.Classes {
    /// <summary>
    /// Zawartość wydruku
    /// </summary>
    public abstract class Content {
        /// <summary> Czy wydrukować zawartość, domyślnie false</summary>
        protected bool drukuj;
        /// <summary> Rozmiar danych zawartości</summary>
        protected SizeF size;
        /// <summary>Szerokości kolumn wydruku</summary>
        protected ContentsData widths;
        /// <summary>Wielkość w pzetwarzaniu poszczególne strony</summary>
        public PrintedDataCollection printed;

        /// <summary>
        /// Ustawia czy wydrukować zawartość
        /// </summary>
        public bool Drukuj {
            // Write-only; drukuj stays false unless set.
            set { drukuj = value; }
        }

        /// <summary>
        /// Czy cała zawartość została wydrukowana
        /// </summary>
        public bool IsWhole {
            // whole starts true, so content that was never printed reports itself complete.
            get { return whole; }
        }

        /// <summary>
        /// Szerokości kolumn wydruku
        /// </summary>
        public ContentsData Widths {
            get { return widths; }
            // Contents.SetContentsData gives every item one shared ContentsData, so a change made
            // through one item's Widths reaches all of them.
            set { widths = value; }
        }

        /// <summary>Czy został wydrukowany ostatni znak w ostatniej linii</summary>
        protected bool whole = true;

        /// <summary>
        /// Inicjalizuj wartąści domyślne
        /// </summary>
        public Content() {
            // Size starts at zero.
            size = new SizeF(0.0f, 0.0f);
        }

        /// <summary>
        /// Drukuje zawartość
        /// </summary>
        public abstract PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd);
        public abstract SizeF GetPrintSize(Graphics g, int height);
    }
}
