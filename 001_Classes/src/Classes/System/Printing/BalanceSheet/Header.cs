/*
 * Abstract page header built on one root MultiHeaderColumn that holds the nested columns, with
 * sizes, indexing, rescaling and printing all handed to that root. The root starts with zero sizes
 * and empty text and is both visible and odd. Its widths therefore come only from the columns
 * inserted through the indexer.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes {
    /// <summary>
    /// Nagłowek strony wydruku
    /// </summary>
    public abstract class Header {
        private MultiHeaderColumn column;

        /// <summary>
        /// Zwraca wielkość nagłówka
        /// </summary>
        public Size A3PrintSize {
            get { return column.Data.A3PrintSize; }
        }

        /// <summary>
        /// Zwraca wielkość nagłówka
        /// </summary>
        public Size A4PrintSize {
            get { return column.Data.A4PrintSize; }
        }

        /// <summary>
        /// Zwraca wielkość nagłówka
        /// </summary>
        public Size ScreenSize {
            get { return column.Data.ScreenSize; }
        }

        /// <summary>
        /// Zwróć element klozecji
        /// </summary>
        public HeaderColumn this[int index] {
            get { return column[index]; }
            // Setting inserts at index instead of replacing, and the root then recomputes its
            // widths as the sum of its children.
            set { column[index] = value; }
        }

        /// <summary>
        /// Inicjalizuj nagłówek
        /// </summary>
        public Header() {
            InitializeColumn();
        }

        /// <summary>
        /// Inicjalizuj główną kolumnę
        /// </summary>
        private void InitializeColumn() {
            column = new MultiHeaderColumn(new HeaderColumnData(new Size(0, 0), new Size(0, 0), new Size(0, 0), "", true, true));
        }

        /// <summary>
        /// Zwrócenie danych wyjściowych nagłówka
        /// </summary>
        public ContentsData GetContentsData(PaperKind kind) {
            int index = 0;
            ContentsData data = new ContentsData();
            // The index is passed by reference through the whole column tree, so each column can
            // move it on as widths are appended to data.
            column.GetContentsData(kind, ref index, ref data);
            return data;
        }

        public void ReScale(PaperKind kind, int width) {
            double coeff;
            switch(kind) {
                // The factor is the target width over the root's current width for that paper
                // kind. For example, a width of 1000 over a root A4 width of 800 gives 1.25. With
                // a zero root width, the division gives infinity or NaN.
                case PaperKind.A3: coeff = (double)width / (double)column.Data.A3PrintSize.Width; break;
                case PaperKind.A4: coeff = (double)width / (double)column.Data.A4PrintSize.Width; break;
                // Any paper kind other than A3 or A4 is scaled against the screen width.
                default: coeff = (double)width / (double)column.Data.ScreenSize.Width; break;
            }

            column.ReScale(kind, coeff);
        }

        public PrintData Print(Graphics g, int x, int y, bool odd, PaperKind kind) {
            return column.Print(g, x, y, odd, kind);
        }
    }
}
