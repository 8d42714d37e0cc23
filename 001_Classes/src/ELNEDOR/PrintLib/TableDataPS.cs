/*
 * Paginates a data table whose children are rows and whose row children are cells. GetPage
 * measures each row at the height of its tallest cell, adds rows until the fixed Height is passed,
 * and splits the overflowing row's cell text at the last whole font line that fits. Rows placed on
 * the page are removed from this square's live list, so each call continues where the previous one
 * stopped. RowSzablon holds a separate template row that the paging code does not read. GetPages
 * is not supported and throws.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Obszar druku będący tablicą danych. Przechowuje schemat wiersza we właściwości RowSzablon.
    /// </summary>
    [TypeConverter(typeof(TableDataPSConverter))]
    public class TableDataPS: PrintSquare,IPageableSquare
    {
        /// <summary>
        /// This is the template row. It starts as an empty square named "SchemaPS" and can be
        /// replaced through RowSzablon.
        /// </summary>
        private PrintSquare rowSchema = null;

        /// <summary>
        /// Tworzy nową instancje klasy TableDataPS i nadaje jej automatycznie nazwę.
        /// </summary>
        public TableDataPS()
            : this("TableDataPS")
        {
        }

        /// <summary>
        /// Tworzy nową instancje klasy TableDataPS o nazwie określonej przez argument name.
        /// </summary>
        /// <param name="name">Nazwa obiektu PrintSquare</param>
        public TableDataPS(string name)
            : base(name)
        {
            SquareType = SquareType.TableData;

            // This sets only the initial capacity; rows can still be added.
            Childrens.Capacity = 1;

            rowSchema = new PrintSquare("SchemaPS");
        }

        /// <summary>
        /// Tworzy nową instancje klasy TableDataPS o nazwie określonej przez argument name i dodaje do niej listę obiektów ps.
        /// </summary>
        /// <param name="name">Nazwa obiektu TableDataPS</param>
        /// <param name="ps">Tablica obiektów PrintSquare</param>
        public TableDataPS(string name, PrintSquare[] ps)
            : this(name)
        {
            Childrens.AddRange(ps);
        }

        /// <summary>
        /// Dostęp do obiektu będącego schematem wiersza.
        /// </summary>
        [Category("Properties")]
        public PrintSquare RowSzablon
        {
            get
            {
                return (rowSchema);
            }
            set
            {
                rowSchema = value;
            }
        }

        /// <summary>
        /// Tworzy kopię obiektu PrintSquare na podstawie własenj zawartości;
        /// </summary>
        /// <returns></returns>
        public override System.Object Clone()
        {
            // The copy gets its own clone of the row schema whenever it has one, so changing the
            // template of one table leaves the other's template object untouched.
            TableDataPS clone = (TableDataPS)base.Clone();
            if (clone.RowSzablon != null)
                clone.RowSzablon = (PrintSquare)this.RowSzablon.Clone();
            return clone;
        }

        #region IPageableSquare Members

        /// <summary>
        /// Pobiera stronę z obiektu.
        /// </summary>
        /// <remarks>Z drzewa obiektu zostaje zwrócona kolejna strona.</remarks>
        /// <returns>Pierwsza strona obiektu</returns>
        public PrintSquare GetPage(Graphics g)
        {
            PrintSquare squareOut = null;

            int childrenIndex = 0;
            float heightUsed = 0;
            float maxHeightChild = 0;

            //Kopiuje grupę ale ustawia wymiary.
            #region Przygotowywanie obszaru pomocnicezego
            squareOut = new PrintSquare();

            squareOut.ChildrenArrange = ChildrenArrange;

            //Czyszczenie kolekcji obszaru pomocniczego
            squareOut.Childrens.Clear();

            //Inicjalizacja wartości obszaru pomocniczego, używanych do przeliczania pozycji etc
            squareOut.Font = Font;
            squareOut.FontKolor = FontKolor;

            squareOut.Frame = Frame;
            squareOut.FrameColor = FrameColor;

            squareOut.HeightSizeType = SizeType.Absolute;

            squareOut.Name = Name;

            squareOut.PrintPosition = PrintingPositionType.ConstSize;
            squareOut.SquareType = SquareType.Const;

            squareOut.Text = Text;
            squareOut.TextFormat = TextFormat;

            squareOut.WidthSizeType = SizeType.Absolute;
            // The page takes this table's full Size. It is shrunk after the loop when the rows
            // need less height.
            squareOut.Size = Size;

            ResetSizes();

            #endregion

            // This is the live list. Rows are removed from it after the loop, not during it as in
            // AutoYPS.
            PrintSquareList children = Childrens;

            for (childrenIndex = 0; childrenIndex < children.Count; childrenIndex++)
            {
                maxHeightChild = 0;

                PrintSquare childrenItem = children[childrenIndex];
                childrenItem.WidthSizeType = SizeType.Absolute;
                childrenItem.HeightSizeType = SizeType.Absolute;

                // Each cell is measured at its own width, and the row height becomes the tallest
                // result.
                for (int i = 0; i < childrenItem.Childrens.Count; i++)
                {
                    PrintSquare maxHeightChildItem = childrenItem.Childrens[i];
                    maxHeightChildItem.WidthSizeType = SizeType.Absolute;
                    maxHeightChildItem.HeightSizeType = SizeType.Absolute;

                    maxHeightChildItem.Height = getSquareHeightToFit(maxHeightChildItem, g);

                    if (maxHeightChildItem.Height > maxHeightChild)
                        maxHeightChild = maxHeightChildItem.Height;
                }

                childrenItem.Height = maxHeightChild;
                for (int i = 0; i < childrenItem.Childrens.Count; i++)
                {
                    // Every cell gets the row height so the row lines up.
                    childrenItem.Childrens[i].Height = maxHeightChild;
                }

                heightUsed += maxHeightChild;
                if (heightUsed > Height)
                {
                    float _height = Height - (heightUsed - maxHeightChild);
                    // The free space is rounded down to whole lines of the row font. For example,
                    // 40 free with a font height of 12 gives 3 lines, which is 36.
                    float _heightNew = (int)(_height / childrenItem.Font.Height) * childrenItem.Font.Height;

                    // Less than one line is free, so the loop stops with the index on this row.
                    // Only the rows before it go on the page, and this row waits whole for the
                    // next call.
                    if (_heightNew == 0)
                        break;

                    if ((PrintPosition & PrintingPositionType.NextPosition) <= 0)
                    {
                        // Without the NextPosition flag on the table, the running total counts
                        // only the rounded height for the split row. With 40 free and 36 used, the
                        // total drops by 4.
                        heightUsed = heightUsed - _height + _heightNew;
                    }


                    SizeF size = new SizeF(childrenItem.Width, _heightNew);
                    int charFittedLoop = 0;
                    int linesFilledLoop = 0;

                    // The clone right after the row will carry the cell text that does not fit.
                    children.Insert(childrenIndex + 1, (PrintSquare)childrenItem.Clone());

                    // Each cell keeps the characters that fit in its width and the rounded height.
                    // Its counterpart in the clone row drops them.
                    for (int j = 0; j < childrenItem.Childrens.Count; j++)
                    {
                        childrenItem.Childrens[j].Height = _height;

                        g.MeasureString(childrenItem.Childrens[j].Text.Length < 32766 ? childrenItem.Childrens[j].Text: childrenItem.Childrens[j].Text.Substring(0,32766),
                            childrenItem.Childrens[j].Font,
                            new SizeF(childrenItem.Childrens[j].Width, _heightNew),
                            childrenItem.Childrens[j].TextFormat,
                            out charFittedLoop, out linesFilledLoop);


                        if (charFittedLoop < childrenItem.Childrens[j].Text.Length)
                        {
                            childrenItem.Childrens[j].Text = childrenItem.Childrens[j].Text.Remove(charFittedLoop);
                        }

                        children[childrenIndex + 1].Childrens[j].Text = children[childrenIndex + 1].Childrens[j].Text.Remove(0, charFittedLoop);
                    }


                    // Advancing the index puts the cut row on this page and leaves its clone at
                    // the head of the list.
                    childrenIndex++;
                    break;
                }
            }

            // When the rows need less than Height, the page shrinks to their total. For example,
            // three rows of 20 in a 100-high table give a page 60 high.
            if (heightUsed < squareOut.Height)
                squareOut.Height = heightUsed;

            // Moves rows 0 to index-1. When the loop ran to the end, this is every row and the
            // table is left empty.
            squareOut.Childrens.AddRange(children.GetRange(0, childrenIndex));
            children.RemoveRange(0, childrenIndex);

            return squareOut;
        }

        /// <summary>
        /// Nieimplementowane.
        /// </summary>
        public PrintSquare[] GetPages(PrintSquare printSquare, System.Drawing.Graphics g)
        {
            // This table cannot be paged together with a second square; every call throws.
            throw (new Exception("The method or operation is not implemented."));
        }

        #endregion
    }
}
