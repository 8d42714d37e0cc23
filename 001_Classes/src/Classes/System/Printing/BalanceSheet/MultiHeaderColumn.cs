/*
 * Composite header column that owns an ordered list of child columns and keeps its own A3, A4 and
 * screen widths equal to their sum, while its heights stay its own. Printing draws this column's
 * box and text, then lays the children in a row beneath it, starting at the parent's x. Rescaling
 * multiplies this column's width, rescales every child recursively by the same factor, then adds
 * any truncation shortfall to the last child. Contents data is gathered by walking the children in
 * order.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Kolumna zawierająca kolekcję kolumn nagłówka
    /// </summary>
    public sealed class MultiHeaderColumn : HeaderColumn
    {
        /// <summary> Kolumny w nagłówku</summary>
        private ArrayList columns;

        /// <summary>
        /// Zwraca wybraną kolumnę
        /// </summary>
        /// <returns>Wybrana kolumna</returns>
        public HeaderColumn this[int index]
        {
            get
            {
                if (index < 0 || index >= columns.Count)
                    throw (new Exception("Brak elementu o indeksie " + index.ToString()));
                return (HeaderColumn)columns[index];
            }
            set
            {
                // This never replaces: ArrayList.Insert shifts the item at index to the right,
                // index may equal Count to append, and anything above Count throws
                // ArgumentOutOfRangeException.
                columns.Insert(index, value);
                // Widths are recomputed after every insert so the parent width stays the sum of
                // its children.
                ReSize();
            }
        }

        /// <summary>
        /// Inicjalizuj pustymi danymi
        /// </summary>
        public MultiHeaderColumn()
        {
            columns = new ArrayList();
            data = new HeaderColumnData();
        }

        /// <summary>
        /// Inicjalizuj podanymi danymi
        /// </summary>
        public MultiHeaderColumn(HeaderColumnData data)
        {
            columns = new ArrayList();
            this.data = data;
        }

        /// <summary>
        /// Przelicza wielkości zawartości na wydruku
        /// </summary>
        private void ReSize()
        {
            // Size is a struct, so each size is replaced with a new value rather than changed in
            // place. Widths are zeroed, then summed from the children, while heights are kept. For
            // example, children with A4 widths 120 and 80 give this column an A4 width of 200.
            data.A3PrintSize = new Size(0, data.A3PrintSize.Height);
            data.A4PrintSize = new Size(0, data.A4PrintSize.Height);
            data.ScreenSize = new Size(0, data.ScreenSize.Height);
            foreach (HeaderColumn column in columns)
            {
                data.A3PrintSize = new Size(data.A3PrintSize.Width + column.Data.A3PrintSize.Width, data.A3PrintSize.Height);
                data.A4PrintSize = new Size(data.A4PrintSize.Width + column.Data.A4PrintSize.Width, data.A4PrintSize.Height);
                data.ScreenSize = new Size(data.ScreenSize.Width + column.Data.ScreenSize.Width, data.ScreenSize.Height);
            }
        }

        /// <summary>
        /// Drukuj kolumnę w docelowej wielikoścą
        /// </summary>
        /// <returns>Wielkość kolumn</returns>
        public override PrintData Print(Graphics g, int x, int y, bool odd, PaperKind kind)
        {
            PrintData result = new PrintData();
            Rectangle rect;
            switch (kind)
            {
                case PaperKind.A3:
                    rect = new Rectangle(x, y, data.A3PrintSize.Width, data.A3PrintSize.Height);
                    result.Width = data.A3PrintSize.Width;
                    break;
                case PaperKind.A4:
                    rect = new Rectangle(x, y, data.A4PrintSize.Width, data.A4PrintSize.Height);
                    result.Width = data.A4PrintSize.Width;
                    break;
                // For screen or other kinds, an empty rectangle at the origin is used and
                // result.Width is left at 0.
                default:
                    rect = new Rectangle(0, 0, 0, 0);
                    break;
            }
            GraphicObjects.Initialize();
            g.DrawRectangle(GraphicObjects.Pen, rect);
            g.DrawString(data.Text, GraphicObjects.Font, GraphicObjects.Brush, rect, GraphicObjects.MiddleCenter);
            // This serves as a running x position: children are placed side by side from this
            // column's x, each shifted right by the width the previous child reported.
            int parentColumnWidth = x;
            bool first = true;
            foreach (HeaderColumn column in columns)
            {
                // A child prints only when its Odd flag equals the requested parity, so a child
                // with Odd true appears only on odd pages and one with Odd false only on even
                // pages. This method does not consult Visible.
                if (column.Data.Odd == odd)//jeżeli strona moze być nie parzysta
                {
                    PrintData res = column.Print(g, parentColumnWidth, y + rect.Height, odd, kind);
                    // Height is taken from the first printed child only, as this box's height plus
                    // that child's height. With no matching child, Height stays 0.
                    if (first)
                    {
                        first = false;
                        result.Height = rect.Height + res.Height;
                    }
                    parentColumnWidth += res.Width;
                }
            }
            return result;
        }

        /// <summary>
        /// Pobierz dane kolumny kontentów
        /// </summary>
        public override void GetContentsData(PaperKind kind, ref int index, ref ContentsData data)
        {
            // Children are visited in list order with the same ref index, so their entries land in
            // data from left to right.
            foreach (HeaderColumn column in columns)
                column.GetContentsData(kind, ref index, ref data);
        }

        /// <summary>
        /// Przelicz szerokości kolumn
        /// </summary>
        /// <param name="kind">Dla jakiego rozmiaru papieru</param>
        /// <param name="coeff">Współczynnik zmiany szerokości kolumn</param>
        /// <returns>Szerokość kolumny po przeliczeniu</returns>
        public override int ReScale(PaperKind kind, double coeff)
        {
            // This becomes this column's width after scaling, which is the total the children are
            // made to reach.
            int parentColumnWidth = 0;
            switch (kind)
            {
                case PaperKind.A3:
                    // The cast truncates toward zero; for example, a width of 203 times 1.5 gives
                    // 304.5, which becomes 304.
                    data.A3PrintSize = new Size((int)((double)data.A3PrintSize.Width * coeff), data.A3PrintSize.Height);
                    parentColumnWidth = data.A3PrintSize.Width;
                    break;
                case PaperKind.A4:
                    data.A4PrintSize = new Size((int)((double)data.A4PrintSize.Width * coeff), data.A4PrintSize.Height);
                    parentColumnWidth = data.A4PrintSize.Width;
                    break;
                default:
                    data.ScreenSize = new Size((int)((double)data.ScreenSize.Width * coeff), data.ScreenSize.Height);
                    parentColumnWidth = data.ScreenSize.Width;
                    break;
            }
            // All children are rescaled first so their truncated widths are final before the total
            // is measured.
            for (int i = 0; i < columns.Count; i++)
                ((HeaderColumn)columns[i]).ReScale(kind, coeff);
            int endWidth = 0;
            for (int i = 0; i < columns.Count; i++)
            {
                HeaderColumn column = (HeaderColumn)columns[i];
                switch (kind)
                {
                    case PaperKind.A3:
                        endWidth += column.Data.A3PrintSize.Width;
                        break;
                    case PaperKind.A4:
                        endWidth += column.Data.A4PrintSize.Width;
                        break;
                    default:
                        endWidth += column.Data.ScreenSize.Width;
                        break;
                }
                // Only the last child absorbs the rounding gap. For example, a parent of 300 whose
                // two children truncate to 149 each gives an endWidth of 298, so the last child
                // becomes 151.
                if (i == columns.Count - 1)//zmieniamy tylko ostatnia gdy źle zaokrąglimy
                {
                    if (endWidth != parentColumnWidth)
                    {
                        int width = 0;
                        if (endWidth < parentColumnWidth)
                            width = parentColumnWidth - endWidth;
                        else width = endWidth - parentColumnWidth;
                        switch (kind)
                        {
                            case PaperKind.A3:
                                column.Data.A3PrintSize = new Size(column.Data.A3PrintSize.Width + width, column.Data.A3PrintSize.Height);
                                break;
                            case PaperKind.A4:
                                column.Data.A4PrintSize = new Size(column.Data.A4PrintSize.Width + width, column.Data.A4PrintSize.Height);
                                break;
                            default:
                                column.Data.ScreenSize = new Size(column.Data.ScreenSize.Width + width, column.Data.ScreenSize.Height);
                                break;
                        }
                    }
                }
            }
            // Returns this column's scaled width to the caller.
            return parentColumnWidth;
        }
    }
}
