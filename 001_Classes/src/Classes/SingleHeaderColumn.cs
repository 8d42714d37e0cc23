/*
 * Draws a table header cell for A3 or A4 pages as a text box above an optional numbered band, and
 * reports the space it took. The band height comes from the constructor, 20 by default, and is
 * taken out of the bottom of the data's print height rather than added to it. GetContentsData and
 * ReScale read or change only the width matching the paper kind, and fall back to the screen size
 * for other kinds.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    public sealed class SingleHeaderColumn : HeaderColumn
    {
        /// <summary>
        /// Height of the numbering band at the bottom of the cell, in the same units as the print
        /// sizes.
        /// </summary>
        private int height;

        public SingleHeaderColumn()
        {
            height = 20;
            data = new HeaderColumnData();
        }

        public SingleHeaderColumn(int height)
        {
            this.height = height;
            this.data = new HeaderColumnData();
        }

        public SingleHeaderColumn(HeaderColumnData data)
        {
            height = 20;
            this.data = data;
        }

        public SingleHeaderColumn(int height, HeaderColumnData data)
        {
            this.height = height;
            this.data = data;
        }

        /// <summary>
        /// For A4 with a print size of 100 by 60 and band height 20, the text box is (x, y, 100,
        /// 40) and the band is (x, y + 40, 100, 20); A3 works the same with its own size. The band
        /// is drawn only when data.Number is zero or more, so the returned height is 60 with the
        /// band and 40 without it. Any other paper kind uses empty rectangles at the origin and
        /// returns zero width and height.
        /// </summary>
        public override PrintData Print(Graphics g, int x, int y, bool odd, PaperKind kind)
        {
            PrintData retval = new PrintData();
            Rectangle head, number;
            switch(kind)
            {
                case PaperKind.A3:
                    {
                        head = new Rectangle(x, y, data.A3PrintSize.Width, (data.A3PrintSize.Height - height));
                        number = new Rectangle(x, y + data.A3PrintSize.Height - height, data.A3PrintSize.Width, height);
                        retval.Width = data.A3PrintSize.Width;
                        break;
                    }
                case PaperKind.A4:
                    {
                        head = new Rectangle(x, y, data.A4PrintSize.Width, (data.A4PrintSize.Height - height));
                        number = new Rectangle(x, y + data.A4PrintSize.Height - height, data.A4PrintSize.Width, height);
                        retval.Width = data.A4PrintSize.Width;
                        break;
                    }
                default:
                    {
                        head = new Rectangle(0, 0, 0, 0);
                        number = new Rectangle(0, 0, 0, 0);
                        break;
                    }
            }

            // Called before the pen, font and brush below are used.
            GraphicObjects.Initialize();
            g.DrawRectangle(GraphicObjects.Pen, head);
            g.DrawString(data.Text, GraphicObjects.Font, GraphicObjects.Brush, head, GraphicObjects.MiddleCenter);
            if (data.Number >= 0)
            {
                g.DrawRectangle(GraphicObjects.Pen, number);
                g.DrawString(data.Number.ToString(), GraphicObjects.Font, GraphicObjects.Brush, number, GraphicObjects.MiddleCenter);
                retval.Height = head.Height + number.Height;
            }
            else
                retval.Height = head.Height;
            retval.Width = head.Width;
            return retval;
        }

        /// <summary>
        /// Writes one width into data at index and advances index by one, so walking several
        /// columns fills consecutive slots.
        /// </summary>
        public override void GetContentsData(PaperKind kind, ref int index, ref ContentsData data)
        {
            switch(kind)
            {
                case PaperKind.A3: { data[index++] = this.data.A3PrintSize.Width; break; }
                case PaperKind.A4: { data[index++] = this.data.A4PrintSize.Width; break; }
                default: { data[index++] = this.data.ScreenSize.Width; break; }
            }
        }

        /// <summary>
        /// Scales only the width for the given kind and truncates toward zero, so 101 times 0.5
        /// becomes 50. Heights stay unchanged, and the new width is returned.
        /// </summary>
        public override int ReScale(PaperKind kind, double coeff)
        {
            int ret = 0;
            switch(kind)
            {
                case PaperKind.A3:
                    {
                        data.A3PrintSize = new Size((int)(data.A3PrintSize.Width * coeff), data.A3PrintSize.Height);
                        ret = data.A3PrintSize.Width;
                        break;
                    }
                case PaperKind.A4:
                    {
                        data.A4PrintSize = new Size((int)(data.A4PrintSize.Width * coeff), data.A4PrintSize.Height);
                        ret = data.A4PrintSize.Width;
                        break;
                    }
                default:
                    {
                        data.ScreenSize = new Size((int)(data.ScreenSize.Width * coeff), data.ScreenSize.Height);
                        ret = data.ScreenSize.Width;
                        break;
                    }
            }
            return ret;
        }
    }
}
