using System.Drawing;

namespace FENLETEC.Classes {
    /// <summary>
    /// Informacje o wydruku linii
    /// </summary>
    public sealed class PrintData {

        /// <summary>Czy wydrukowano do końca. Jeśli inaczej page na true a lvcount != -1.</summary>
        private bool whole = true;

        /// <summary>
        /// Size starts at zero.
        /// </summary>
        private SizeF size = new SizeF(0.0f, 0.0f);
        /// <summary>Czy został wydrukowany ostatni znak w ostatniej linii</summary>
        public bool IsWhole {
            // Starts true, so a result no one updates reads as fully printed.
            get { return whole; }
            set { whole = value; }
        }

        /// <summary>Informuje jaką ilością linii wydrukowano</summary>
        private int wholeLines = 0;
        /// <summary>Ilość wydrukowanych</summary>
        public int WholeLines { get { return wholeLines; } set { wholeLines = value; } }

        /// <summary>Informuje jaką ilością linii wydrukowano</summary>
        private int printedLines = 0;
        /// <summary>Wydrukowane linie</summary>
        public int PrintedLines { get { return printedLines; } set { printedLines = value; } }

        /// <summary>Wysokość wydrukowanego tekstu</summary>
        private int height = 0;
        /// <summary>Czy wydrukowano stronę. Jeżeli tak to nowa strona</summary>
        private bool page = false;

        /// <summary>Szerokość wydrukowaneog tekstu</summary>
        private int width;

        /// <summary>Wysokość wydrukowanego tekstu</summary>
        public int Height {
            // MultiHeaderColumn sets this from its own cell plus its first child. DrawHeader and
            // DrawFoot set it to the configured height.
            get { return height; }
            set { height = value; }
        }
        /// <summary>
        /// MultiHeaderColumn.Print sets this for A3 and A4 only; otherwise it stays 0.
        /// </summary>
        public int Width { get { return width; } set { width = value; } }
        /// <summary>
        /// Rozmiar wydrukowanego tekstu
        /// </summary>
        public SizeF PrintedSize {
            get { return size; }
            set { size = value; }
        }

        /// <summary>
        /// Czy wydrukowano stronę. Jeżeli tak to nowa strona
        /// </summary>
        public bool NewPage {
            // Starts false.
            get { return page; }
            set { page = value; }
        }
    }
}
