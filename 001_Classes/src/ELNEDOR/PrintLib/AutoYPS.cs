/*
 * Splits a tree of print squares into pages whose height is fixed by this square's own Height.
 * Each call takes content off the front of this square's live child list and returns it as a new
 * fixed-size page, so repeated calls walk through the content one page at a time. GetPage walks
 * the children in order. It hands nested Grupa and AutoSizeY squares the leftover height and calls
 * their own GetPage. It moves leaves and rows whole, or splits their text at the last line that
 * fits and leaves a clone holding the rest at the head of the list. GetPages does the same for two
 * row lists at once, breaking both at the same row and line count.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Kwadrat którego wysokość wyznaczna jest na podstawie wysokości kwadratu obszaru roboczego
    /// </summary>
    [TypeConverter(typeof(AutoYPSConverter))]
    public class AutoYPS: PrintSquare,IPageableSquare
    {
        /// <summary>
        /// Tworzy nową instancje klasy AutoYPS i nadaje jej automatycznie nazwę.
        /// </summary>
        public AutoYPS()
            : this("AutoYPS")
        {
        }


        /// <summary>
        /// Sets the AutoSizeY type, which is the type the paging switch in GetPage sends to a
        /// nested GetPage call with the leftover height.
        /// </summary>
        public AutoYPS(string name):base(name)
        {
            SquareType = SquareType.AutoSizeY;
        }

        /// <summary>
        /// Tworzy nową instancje klasy AutoYPS o nazwie określonej przez argument name i dodaje do niej listę obiektów ps.
        /// </summary>
        /// <param name="name">Nazwa obiektu AutoYPS</param>
        /// <param name="ps">Tablica obiektów PrintSquare</param>
        public AutoYPS(string name, PrintSquare[] ps)
            : this(name)
        {
            // The children keep the array order, and that order is the order in which they are
            // placed on pages.
            Childrens.AddRange(ps);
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

            // This is the running sum of the heights placed on the page so far. It is compared
            // with Height to decide when the page is full.
            float heightUsed = 0f;
            float maxHeightChild = 0f;

            // Together with running out of children, this is the only condition that ends the
            // child loop.
            bool pageFilled = false;


            //Kopiuje grupę ale ustawia wymiary.
            #region Przygotowanie obszaru pomocnienzego
            squareOut = new PrintSquare();

            squareOut.ChildrenArrange = ChildrenArrange;

            //Wyczyszczenie zawartości obszaru pomocniczego.
            squareOut.Childrens.Clear();

            //Inicjalizacja wartości odpowiedzialnych za wielkość i położenie etc.
            squareOut.Font = Font;
            squareOut.FontKolor = FontKolor;

            squareOut.Frame = Frame;
            squareOut.FrameColor = FrameColor;

            // The page gets absolute sizing and the Const type, with this square's current Width
            // and Height, rather than the auto-size type of this square.
            squareOut.HeightSizeType = SizeType.Absolute;

            squareOut.Name = Name;

            squareOut.PrintPosition = PrintingPositionType.ConstSize;
            squareOut.SquareType = SquareType.Const;

            squareOut.Text = Text;
            squareOut.TextFormat = TextFormat;

            squareOut.WidthSizeType = SizeType.Absolute;
            squareOut.Width = Width;
            squareOut.Height = Height;

            // Pushes this width down every child tree before anything is measured, so the text
            // heights below wrap at the page width.
            ResetSizes();

            #endregion


            // This is the live list, not a copy. Children placed on the page are removed from it,
            // which is what lets the next call continue where this one stopped.
            PrintSquareList children = Childrens;

            for (childrenIndex = 0; childrenIndex < children.Count && !pageFilled; childrenIndex++)
            {
                //Wyliczanie wysokości aktualnie wstawianego obszary na podstawie jego wysokości i szerokości dzieci.
                maxHeightChild = 0;

                PrintSquare childrenItem = children[childrenIndex];

                // Heights and widths are set directly from here on, so the child is switched to
                // absolute sizing first.
                childrenItem.WidthSizeType = SizeType.Absolute;
                childrenItem.HeightSizeType = SizeType.Absolute;

                PrintSquare tmp;
                switch (childrenItem.SquareType)
                {
                    case SquareType.Grupa:
                    case SquareType.AutoSizeY:
                        // A nested pageable square may use only the height still free on this
                        // page. It then cuts its own page from its content.
                        childrenItem.Height = Height - heightUsed;
                        tmp = ((IPageableSquare)childrenItem).GetPage(g);

                        if (tmp == null)
                        {
                            // When the nested square returns no page, it is dropped. Stepping the
                            // index back makes the next pass look at the same position again.
                            children.RemoveAt(childrenIndex);
                            childrenIndex--;
                            break;
                        }

                        squareOut.Childrens.Add(tmp);

                        // Only the height of the returned page counts, not the nested square's
                        // full content.
                        heightUsed += tmp.Height;


                        if (childrenItem.Childrens.Count == 0)
                        {
                            // An empty child list means the nested square has given out all its
                            // content. It is removed together with every child before it in the
                            // list.
                            children.RemoveRange(0, childrenIndex + 1);
                            childrenIndex--;
                        }

                        // The test uses >=, so a page filled exactly to Height also ends here.
                        if (heightUsed >= Height)
                            pageFilled = true;


                        break;

                    case SquareType.EndOfPage:

                        childrenItem.Width = Height - heightUsed;

                        // An EndOfPage marker forces a break: every child up to and including the
                        // marker goes on this page, and the rest waits for the next call.
                        squareOut.Childrens.AddRange(children.GetRange(0, childrenIndex + 1));
                        children.RemoveRange(0, childrenIndex + 1);
                        childrenIndex--;
                        pageFilled = true;
                        break;

                    default:

                        // A leaf square with no children. It is either placed whole or split by
                        // its text.
                        if (childrenItem.Childrens.Count == 0)
                        {
                            // With the NoDivide flag set, the leaf goes on the page whole or not
                            // at all.
                            if ((childrenItem.PrintPosition & PrintingPositionType.NoDivide) > 0)
                            {
                                // Without the ConstSize flag, the height is recomputed from the
                                // text; with it, the stored height is kept.
                                if ((childrenItem.PrintPosition & PrintingPositionType.ConstSize) <= 0)
                                {
                                    childrenItem.Height = getSquareHeightToFit(childrenItem, g);
                                }

                                //Jeśli wysokośc jest większa od pozostającej wysokości do wypełnienia
                                if (childrenItem.Height > Height - heightUsed)
                                {
                                    // The leaf does not fit, so the page closes. The leaf stays at
                                    // the head of the list and starts the next page.
                                    pageFilled = true;
                                    break;
                                }

                                // Moves children 0 through the current index onto the page and
                                // drops them here. Stepping back lets the next pass read the
                                // element now at that index, which is the new head when the index
                                // was 0.
                                squareOut.Childrens.AddRange(children.GetRange(0, childrenIndex + 1));
                                children.RemoveRange(0, childrenIndex + 1);
                                childrenIndex--;
                            }
                            else
                            {
                                if ((childrenItem.PrintPosition & PrintingPositionType.ConstSize) <= 0)
                                {
                                    childrenItem.Height = getSquareHeightToFit(childrenItem, g);
                                }

                                // The height is added before the check, so an overflow is found
                                // only after this leaf has pushed the total past Height.
                                heightUsed += childrenItem.Height;
                                if (heightUsed > Height)
                                {
                                    // This is the free space that was left before this leaf was
                                    // added.
                                    float _height = Height - (heightUsed - childrenItem.Height);
                                    // The free space is rounded down to whole lines of the leaf's
                                    // font. For example, 50 free with a font height of 14 gives
                                    // (int)3.57 = 3 lines, which is 42.
                                    float _heightNew = (int)(_height / childrenItem.Font.Height) * childrenItem.Font.Height;

                                    if (_heightNew == 0f)
                                    {
                                        // Less than one full line is free, so the page ends and
                                        // the leaf stays whole for the next page.
                                        pageFilled = true;
                                        break;
                                    }

                                    int charFitted = 0;
                                    int linesFilled = 0;

                                    // A clone placed right after the leaf will carry the part of
                                    // the text that does not fit.
                                    children.Insert(childrenIndex + 1, (PrintSquare)childrenItem.Clone());

                                    // The part kept on this page takes all of the free space, not
                                    // only the rounded height.
                                    childrenItem.Height = _height;

                                    // Measures how many characters fit in a box of the leaf's
                                    // width and the rounded line height. Text longer than 32766
                                    // characters is cut to that length before measuring.
                                    g.MeasureString(childrenItem.Text.Length < 32766 ? childrenItem.Text : childrenItem.Text.Substring(0, 32766),
                                        childrenItem.Font,
                                        new SizeF(childrenItem.Width, _heightNew),
                                        childrenItem.TextFormat,
                                        out charFitted, out linesFilled);

                                    if (charFitted < childrenItem.Text.Length)
                                    {
                                        // The part kept here holds only the characters that fit.
                                        childrenItem.Text = childrenItem.Text.Remove(charFitted);
                                    }

                                    // The clone drops the same characters. For example, a
                                    // 500-character text with 180 fitting leaves 180 here and 320
                                    // in the clone.
                                    children[childrenIndex + 1].Text = children[childrenIndex + 1].Text.Remove(0, charFitted);

                                    // Advancing the index makes the moved range include the cut
                                    // leaf but not its clone. The clone stays at the head of the
                                    // list for the next page.
                                    childrenIndex++;
                                    squareOut.Childrens.AddRange(children.GetRange(0, childrenIndex));
                                    children.RemoveRange(0, childrenIndex);
                                    pageFilled = true;
                                    break;
                                }
                                else
                                {
                                    // The leaf fits whole, so it moves onto the page and leaves
                                    // the list.
                                    squareOut.Childrens.AddRange(children.GetRange(0, childrenIndex + 1));
                                    children.RemoveRange(0, childrenIndex + 1);
                                    childrenIndex--;
                                }
                            }
                        }
                        else if ((childrenItem.PrintPosition & PrintingPositionType.NoDivide) > 0)
                        {
                            // A row marked NoDivide is placed whole or left for the next page,
                            // like a NoDivide leaf.
                            if ((childrenItem.PrintPosition & PrintingPositionType.ConstSize) <= 0)
                            {
                                childrenItem.Height = getSquareHeightToFit(childrenItem, g);
                            }

                            if (childrenItem.Height > Height - heightUsed)
                            {
                                pageFilled = true;
                                break;
                            }

                            squareOut.Childrens.AddRange(children.GetRange(0, childrenIndex + 1));
                            children.RemoveRange(0, childrenIndex + 1);
                            childrenIndex--;
                        }
                        else
                        {
                            // A divisible row takes the height of its tallest cell. Each cell is
                            // first measured at its own width.
                            for (int i = 0; i < childrenItem.Childrens.Count; i++)
                            {
                                PrintSquare maxHeightChildItem = childrenItem.Childrens[i];
                                maxHeightChildItem.WidthSizeType = SizeType.Absolute;
                                maxHeightChildItem.HeightSizeType = SizeType.Absolute;

                                maxHeightChildItem.Height = getSquareHeightToFit(maxHeightChildItem, g);

                                if (maxHeightChildItem.Height > maxHeightChild)
                                    maxHeightChild = maxHeightChildItem.Height;
                            }

                            // Every cell gets the row height, so cell frames and backgrounds line
                            // up across the row.
                            childrenItem.Height = maxHeightChild;
                            for (int i = 0; i < childrenItem.Childrens.Count; i++)
                            {
                                childrenItem.Childrens[i].Height = maxHeightChild;
                            }

                            heightUsed += maxHeightChild;
                            if (heightUsed > Height)
                            {
                                // The split works as for a leaf, but the line rounding uses the
                                // font of the row, not of each cell.
                                float _height = Height - (heightUsed - maxHeightChild);
                                float _heightNew = (int)(_height / childrenItem.Font.Height) * childrenItem.Font.Height;

                                if (_heightNew == 0f)
                                {
                                    pageFilled = true;
                                    break;
                                }

                                int charFittedLoop = 0;
                                int linesFilledLoop = 0;

                                // A clone of the whole row will carry the rest of every cell.
                                children.Insert(childrenIndex + 1, (PrintSquare)childrenItem.Clone());

                                // Each cell is measured within its own width and the shared
                                // rounded height. Each cell's text is cut at its own fitted count,
                                // so each column carries on in the clone row.
                                for (int j = 0; j < childrenItem.Childrens.Count; j++)
                                {
                                    childrenItem.Childrens[j].Height = _height;

                                    g.MeasureString(childrenItem.Childrens[j].Text.Length < 32766 ? childrenItem.Childrens[j].Text : childrenItem.Childrens[j].Text.Substring(0, 32766),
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

                                // As for a split leaf, the cut row goes on this page and its clone
                                // starts the next one.
                                childrenIndex++;
                                squareOut.Childrens.AddRange(children.GetRange(0, childrenIndex));
                                children.RemoveRange(0, childrenIndex);
                                pageFilled = true;
                                break;
                            }
                            else
                            {
                                // The row fits whole, so it moves onto the page and leaves the
                                // list.
                                squareOut.Childrens.AddRange(children.GetRange(0, childrenIndex + 1));
                                children.RemoveRange(0, childrenIndex + 1);
                                childrenIndex--;
                            }
                        }

                        break;
                }
            }

            // Pushes the page width down the placed children, which may have been sized under a
            // different parent.
            squareOut.ResetSizes();



            // The page is created at the start of every call, so this method never returns null,
            // even when nothing was placed.
            return squareOut;
        }

        /// <summary>
        /// Pobiera równolegle strony z obiektu i z obiektu squareB, dzieląc wiersze obu obiektów w tym samym miejscu.
        /// </summary>
        /// <param name="squareB">Drugi obiekt dzielony razem z bieżącym</param>
        /// <param name="g"></param>
        /// <returns>Dwuelementowa tablica stron: bieżącego obiektu i obiektu squareB</returns>
        public PrintSquare[] GetPages(PrintSquare squareB, Graphics g)
        {
            // Element 0 receives the page of this square and element 1 the page of squareB.
            PrintSquare[] squaresOut = new PrintSquare[2];

            int childrenIndex = 0;

            float heightUsed = 0f;
            float maxHeightChild = 0f;

            #region Przygotowanie obszarów pomocniczych
            squaresOut[0] = new PrintSquare();
            squaresOut[0].ChildrenArrange = ChildrenArrange;
            squaresOut[0].Childrens.Clear();
            squaresOut[0].Font = Font;
            squaresOut[0].FontKolor = FontKolor;
            squaresOut[0].Frame = Frame;
            squaresOut[0].FrameColor = FrameColor;
            squaresOut[0].HeightSizeType = SizeType.Absolute;
            squaresOut[0].Name = Name;
            squaresOut[0].PrintPosition = PrintingPositionType.ConstSize;
            squaresOut[0].SquareType = SquareType.Const;
            squaresOut[0].Text = Text;
            squaresOut[0].TextFormat = TextFormat;
            squaresOut[0].WidthSizeType = SizeType.Absolute;
            squaresOut[0].Width = Width;
            squaresOut[0].Height = Height;

            squaresOut[1] = new PrintSquare();
            squaresOut[1].ChildrenArrange = squareB.ChildrenArrange;
            squaresOut[1].Childrens.Clear();
            squaresOut[1].Font = squareB.Font;
            squaresOut[1].FontKolor = squareB.FontKolor;
            squaresOut[1].Frame = squareB.Frame;
            squaresOut[1].FrameColor = squareB.FrameColor;
            squaresOut[1].HeightSizeType = SizeType.Absolute;
            squaresOut[1].Name = squareB.Name;
            squaresOut[1].PrintPosition = PrintingPositionType.ConstSize;
            squaresOut[1].SquareType = SquareType.Const;
            squaresOut[1].Text = squareB.Text;
            squaresOut[1].TextFormat = squareB.TextFormat;
            squaresOut[1].WidthSizeType = SizeType.Absolute;
            squaresOut[1].Width = squareB.Width;
            squaresOut[1].Height = squareB.Height;

            // Both sources get their widths pushed down before measuring, so rows on each side
            // wrap at their own parent width.
            ResetSizes();
            squareB.ResetSizes();
            #endregion

            // When the first child is a Grupa, the rows are taken from inside it. Both squares
            // therefore need at least one child.
            PrintSquareList children = Childrens[0].SquareType == SquareType.Grupa ? Childrens[0].Childrens : Childrens;
            PrintSquareList childrenB = squareB.Childrens[0].SquareType == SquareType.Grupa ? squareB.Childrens[0].Childrens : squareB.Childrens;

            // Rows are paired by index, so childrenB needs at least as many rows as children.
            for (childrenIndex = 0; childrenIndex < children.Count; childrenIndex++)
            {
                maxHeightChild = 0f;

                PrintSquare childrenItem = children[childrenIndex];
                PrintSquare childrenItemB = childrenB[childrenIndex];

                childrenItem.WidthSizeType = SizeType.Absolute;
                childrenItem.HeightSizeType = SizeType.Absolute;
                childrenItemB.WidthSizeType = SizeType.Absolute;
                childrenItemB.HeightSizeType = SizeType.Absolute;

                // An EndOfPage marker in this square ends the page for both lists at the same row.
                // The break stops the loop.
                if (childrenItem.SquareType == SquareType.EndOfPage)
                {
                    childrenItem.Width = Height - heightUsed;
                    childrenItemB.Width = Height - heightUsed;

                    squaresOut[0].Childrens.AddRange(children.GetRange(0, childrenIndex + 1));
                    children.RemoveRange(0, childrenIndex + 1);
                    squaresOut[1].Childrens.AddRange(childrenB.GetRange(0, childrenIndex + 1));
                    childrenB.RemoveRange(0, childrenIndex + 1);
                    childrenIndex--;
                    break;
                }

                // maxLines is the largest line count among this row's cells only. Cells of squareB
                // add to the height but not to the line count.
                int maxLines = 0;
                for (int i = 0; i < childrenItem.Childrens.Count; i++)
                {
                    int lines = 0;
                    PrintSquare maxHeightChildItem = childrenItem.Childrens[i];
                    maxHeightChildItem.WidthSizeType = SizeType.Absolute;
                    maxHeightChildItem.HeightSizeType = SizeType.Absolute;

                    maxHeightChildItem.Height = getSquareHeightToFit(maxHeightChildItem, g, out lines);

                    if (maxHeightChildItem.Height > maxHeightChild)
                        maxHeightChild = maxHeightChildItem.Height;

                    if (lines > maxLines)
                        maxLines = lines;
                }

                for (int i = 0; i < childrenItemB.Childrens.Count; i++)
                {
                    PrintSquare maxHeightChildItem = childrenItemB.Childrens[i];
                    maxHeightChildItem.WidthSizeType = SizeType.Absolute;
                    maxHeightChildItem.HeightSizeType = SizeType.Absolute;

                    maxHeightChildItem.Height = getSquareHeightToFit(maxHeightChildItem, g);

                    if (maxHeightChildItem.Height > maxHeightChild)
                        maxHeightChild = maxHeightChildItem.Height;
                }

                // Both rows get the same height, so the two pages stay aligned row by row.
                childrenItem.Height = maxHeightChild;
                childrenItemB.Height = maxHeightChild;
                for (int i = 0; i < childrenItem.Childrens.Count; i++)
                {
                    childrenItem.Childrens[i].Height = maxHeightChild;
                }
                for (int i = 0; i < childrenItemB.Childrens.Count; i++)
                {
                    childrenItemB.Childrens[i].Height = maxHeightChild;
                }

                heightUsed += maxHeightChild;
                if (heightUsed > Height)
                {
                    float _height = Height - (heightUsed - maxHeightChild);
                    // This is used only as a guard. The free space minus 1.3948841 is rounded down
                    // to whole font lines, and if that is zero the page ends with the row whole on
                    // both sides.
                    float _heightNew = (int)((_height - 1.3948841f) / childrenItem.Font.Height) * childrenItem.Font.Height;

                    if (_heightNew == 0f)
                        break;

                    _heightNew += 1.3948841f;

                    // Rounds the free space down to whole lines of the row's height per line. For
                    // example, a row of 60 with 4 lines gives 15 per line, so 50 free becomes 3
                    // lines, which is 45.
                    float _heightLines = (int)(_height / (maxHeightChild / maxLines)) * (maxHeightChild / maxLines);

                    int charFittedLoop = 0;
                    int linesFilledLoop = 0;

                    // Both lists get a clone of their row to carry the rest of the text, so the
                    // two stay paired by index.
                    children.Insert(childrenIndex + 1, (PrintSquare)childrenItem.Clone());
                    childrenB.Insert(childrenIndex + 1, (PrintSquare)childrenItemB.Clone());

                    for (int j = 0; j < childrenItem.Childrens.Count; j++)
                    {
                        childrenItem.Childrens[j].Height = _height;

                        // Every cell on both sides is clipped to the same line-based height, so
                        // both rows break after the same number of lines.
                        g.MeasureString(childrenItem.Childrens[j].Text.Length < 32767 ? childrenItem.Childrens[j].Text : childrenItem.Childrens[j].Text.Substring(0, 32766),
                            childrenItem.Childrens[j].Font,
                            new SizeF(childrenItem.Childrens[j].Width, _heightLines),
                            childrenItem.Childrens[j].TextFormat,
                            out charFittedLoop, out linesFilledLoop);

                        if (charFittedLoop < childrenItem.Childrens[j].Text.Length)
                        {
                            childrenItem.Childrens[j].Text = childrenItem.Childrens[j].Text.Remove(charFittedLoop);
                        }

                        children[childrenIndex + 1].Childrens[j].Text = children[childrenIndex + 1].Childrens[j].Text.Remove(0, charFittedLoop);
                    }

                    for (int j = 0; j < childrenItemB.Childrens.Count; j++)
                    {
                        childrenItemB.Childrens[j].Height = _height;

                        g.MeasureString(childrenItemB.Childrens[j].Text.Length < 32767 ? childrenItemB.Childrens[j].Text : childrenItemB.Childrens[j].Text.Substring(0, 32766),
                            childrenItemB.Childrens[j].Font,
                            new SizeF(childrenItemB.Childrens[j].Width, _heightLines),
                            childrenItemB.Childrens[j].TextFormat,
                            out charFittedLoop, out linesFilledLoop);

                        if (charFittedLoop < childrenItemB.Childrens[j].Text.Length)
                        {
                            childrenItemB.Childrens[j].Text = childrenItemB.Childrens[j].Text.Remove(charFittedLoop);
                        }

                        childrenB[childrenIndex + 1].Childrens[j].Text = childrenB[childrenIndex + 1].Childrens[j].Text.Remove(0, charFittedLoop);

                        // In squareB, the cells at indexes 7 and 8 of the kept part get a bottom
                        // frame width of 1.
                        if (j == 7 || j == 8)
                        {
                            childrenItemB.Childrens[j].Frame.Bottom = 1f;
                        }
                    }

                    // The index is not advanced here, so the range 0..index already includes the
                    // cut rows. The clones remain at the heads of both lists.
                    squaresOut[0].Childrens.AddRange(children.GetRange(0, childrenIndex + 1));
                    squaresOut[1].Childrens.AddRange(childrenB.GetRange(0, childrenIndex + 1));
                    children.RemoveRange(0, childrenIndex + 1);
                    childrenB.RemoveRange(0, childrenIndex + 1);
                    break;
                }

                // A row that fits moves onto both pages together. Stepping back keeps the pair
                // indexes in step.
                squaresOut[0].Childrens.AddRange(children.GetRange(0, childrenIndex + 1));
                children.RemoveRange(0, childrenIndex + 1);
                squaresOut[1].Childrens.AddRange(childrenB.GetRange(0, childrenIndex + 1));
                childrenB.RemoveRange(0, childrenIndex + 1);
                childrenIndex--;
            }

            // Once this side has no rows left, both squares' child lists are emptied, including
            // any wrapping Grupa. A parent AutoYPS then sees both as finished through
            // Childrens.Count.
            if (children.Count == 0)
            {
                Childrens.Clear();
                squareB.Childrens.Clear();
            }

            squaresOut[0].ResetSizes();
            squaresOut[1].ResetSizes();

            return squaresOut;
        }
        #endregion

        /// <summary>
        /// Ustawia szerokość obiektów podrzędnych na szerokość obiektu i przelicza ich wymiary.
        /// </summary>
        public override void ResetSizes()
        {
            // Gives every direct child this square's width.
            for (int i = 0; i < Childrens.Count; i++)
            {
                if (Childrens[i].HeightSizeType == SizeType.AutoSize)
                {
                    Childrens[i].Width = Width;
                }
                else
                {
                    Childrens[i].Width = Width;
                }
            }

            // Recurses only into children that have children of their own, so the width reaches
            // every level of the tree.
            foreach (PrintSquare child in Childrens)
            {
                if (child.Childrens.Count > 0)
                    child.ResetSizes();
            }
        }
    }
}
