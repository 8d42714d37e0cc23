/*
 * Lays out a row of text cells whose printing may continue across several calls. Per-column
 * progress is kept in printed, so each call resumes where the previous one stopped. Each string in
 * strings pairs with the width at the same index in widths, and a cell marked Skip draws nothing
 * and adds its width to the next drawn cell. Print measures the unprinted remainder of each cell
 * against the cell width and the available height, trims it back to a word boundary, draws the
 * part that fits and advances the counters. GetPrintSize reports the tallest remainder, which
 * Print uses for the cell borders.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace FENLETEC.Classes
{
    public abstract class StringContent : Content
    {
        public StringContentDataCollection strings;

        public StringContent()
        {
            strings = new StringContentDataCollection();
        }

        /// <summary>
        /// Returns the text with count characters removed from start. With start 0 and the printed
        /// count, this is the part still to print.
        /// </summary>
        private string GetString(int index, int start, int count)
        {
            return strings[index].Napis.Remove(start, count);
        }

        private StringFormat GetStringFormat(int index)
        {
            return strings[index].Format;
        }

        /// <summary>
        /// Uses the same width accumulation as Print, so the borders match the text cells. With
        /// widths 30 and 40 and the first cell skipped, one 70-wide box is drawn at x.
        /// </summary>
        private void DrawRectangles(Graphics g, int x, int y, int height)
        {
            int xx = x;
            int w = 0;

            for (int i = 0; i < this.widths.Count; i++)
            {
                w += widths[i];
                if (!strings[i].Skip)
                {
                    g.DrawRectangle(GraphicObjects.Pen, xx, y, w, height);
                    if (!strings[i].Skip)
                    {
                        xx += w;
                        w = 0;
                    }
                }
            }
        }

        public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
        {
            PrintData retval = new PrintData();
            int xx = x;
            int charactersPrinted, linesPrinted;
            SizeF size;
            int w = 0;

            // Progress counters are created on the first call only, one per width.
            if (printed == null)
            {
                printed = new PrintedDataCollection();
                for (int i = 0; i < this.widths.Count; i++) printed[i] = new PrintedData();
            }

            w = 0;
            // Measured before the counters advance, so this is the height of the remainder at the
            // start of this call, capped by height.
            retval.PrintedSize = GetPrintSize(g, height);
            for (int i = 0; i < this.widths.Count; i++)
            {
                w += widths[i];
                if (!strings[i].Skip)
                {
                    if (!printed[i].IsWhole)
                    {
                        string s = GetString(i, 0, (int)printed[i].Characters);
                        size = g.MeasureString(s, GraphicObjects.Font, new SizeF((float)w, (float)height), GetStringFormat(i), out charactersPrinted, out linesPrinted);

                        bool enter = false;
                        int charactersToPrint = charactersPrinted;

                        // When not all the text fits, a multi-line result forces trimming back to
                        // a word boundary. A single-line result only sets charactersToPrint to -1,
                        // so the cell is not marked whole.
                        if (s.Length != charactersPrinted)
                        {
                            if (linesPrinted > 1)
                            {
                                enter = true;
                            }
                            else
                            {
                                charactersToPrint = -1;
                            }
                        }

                        s = s.Remove(charactersPrinted, s.Length - charactersPrinted);
                        SizeF ws = g.MeasureString(s, GraphicObjects.Font, w, GetStringFormat(i));
                        // Drops characters from the end until the cut follows a space, then keeps
                        // going while the text is still taller than the measured fit. For "the cat
                        // sa" cut inside "sat", it removes 'a', 's' and the space, leaving "the
                        // cat" and advancing the counter by 7, so the next call starts at " sat".
                        // It stops at an empty string or just after a newline.
                        while ((ws.Height > size.Height && linesPrinted > 1) || enter)
                        {
                            if (s[charactersPrinted - 1] == ' ')
                                enter = false;
                            else
                                enter = true;
                            charactersPrinted--;
                            s = s.Remove(charactersPrinted, s.Length - charactersPrinted);
                            if ((charactersPrinted == 0) || (s[charactersPrinted - 1] == '\n')) break;
                            ws = g.MeasureString(s, GraphicObjects.Font, w, GetStringFormat(i));
                        }

                        // The cell is finished only if its whole remainder fit without trimming.
                        // Otherwise both this content and the result are flagged as not whole.
                        if (charactersToPrint == s.Length)
                            printed[i].IsWhole = true;
                        else
                        {
                            this.whole = false;
                            retval.IsWhole = false;
                        }

                        if (this.drukuj)
                            g.DrawString(s, GraphicObjects.Font, GraphicObjects.Brush, new Rectangle(xx, y, w, size.ToSize().Height), GetStringFormat(i));
                        // Counters advance by what was kept even when drukuj is off, so text is
                        // consumed even when nothing is drawn.
                        printed[i].Characters += charactersPrinted;
                        printed[i].Lines += linesPrinted;
                    }
                    if (!strings[i].Skip)
                    {
                        xx += w;
                        w = 0;
                    }
                }
            }

            if (this.drukuj)
                DrawRectangles(g, x, y, retval.PrintedSize.ToSize().Height);
            return retval;
        }

        /// <summary>
        /// Returns the tallest measured remainder among non-skipped cells, each limited to its
        /// accumulated width and to height. Before the first Print it returns a zero size.
        /// </summary>
        public override SizeF GetPrintSize(Graphics g, int height)
        {
            if (printed == null)
                return new SizeF(0, 0);
            SizeF retval = new SizeF(0, 0);
            SizeF size;
            int charactersPrinted;
            int linesPrinted;
            int w = 0;
            for (int i = 0; i < this.widths.Count; i++)
            {
                w += widths[i];
                if (strings[i].Skip) continue;
                String s = GetString(i, 0, (int)printed[i].Characters);
                size = g.MeasureString(s, GraphicObjects.Font, new SizeF(w, height), GetStringFormat(i), out charactersPrinted, out linesPrinted);
                if(size.ToSize().Height > retval.ToSize().Height) retval = size;
                w = 0;
            }

            return retval;
        }
    }

    /// <summary>
    /// Holds one cell's text, alignment and skip flag. New cells default to empty text, top-centre
    /// alignment and not skipped.
    /// </summary>
    public sealed class StringContentData
    {
        public string napis;
        private StringFormat format;
        private bool skip;

        public string Napis { get { return napis; } set { napis = value; } }
        public StringFormat Format { get { return format; } set { format = value; } }
        public bool Skip { get { return skip; } set { skip = value; } }

        public StringContentData()
        {
            napis = "";
            format = GraphicObjects.TopCenter;
            skip = false;
        }

        public StringContentData(string napis)
        {
            this.napis = napis;
            format = GraphicObjects.TopCenter;
            skip = false;
        }

        public StringContentData(StringFormat format)
        {
            this.napis = "";
            this.format = format;
            skip = false;
        }

        public StringContentData(bool skip)
        {
            this.napis = "";
            this.format = GraphicObjects.TopCenter;
            this.skip = skip;
        }

        public StringContentData(string napis, StringFormat format)
        {
            this.napis = napis;
            this.format = format;
            this.skip = false;
        }

        public StringContentData(string napis, StringFormat format, bool skip)
        {
            this.napis = napis;
            this.format = format;
            this.skip = skip;
        }
    }

    /// <summary>
    /// Typed wrapper over CollectionBase. Its order must match widths, because StringContent
    /// indexes both with the same i.
    /// </summary>
    public sealed class StringContentDataCollection : System.Collections.CollectionBase
    {
        public StringContentData this[int index] { get { return (StringContentData)InnerList[index]; } set { InnerList[index] = value; } }

        public StringContentDataCollection()
        {
        }

        public int Add(StringContentData data)
        {
            return List.Add(data);
        }

        public void Remove(StringContentData data)
        {
            List.Remove(data);
        }
    }
}
