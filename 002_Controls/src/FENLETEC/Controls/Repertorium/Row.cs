/*
 * Builds one Repertorium row from its stored operation record as three side-by-side controls: a
 * data part, a price part and a final part. Line notifications from all three parts feed one
 * handler, which keeps a shared line count and raises LinesChanged with the change. PutParts has
 * to run before Dispose, and PlaceParts sizes all three parts to the common height. Save writes
 * the edited text back to the Czynnosc table and then saves the prices. The Print overloads split
 * the parts across odd and even pages by column widths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FENLETEC.Classes;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls.Repertorium
{
    public sealed class Row
    {
        /// <summary>
        /// Row height in text lines; starts at 1, then tracks the largest line count reported by
        /// any part.
        /// </summary>
        private int lines;
        private readonly string number;
        private DataPart data;
        private PricePart price;
        private FinalPart final;
        /// <summary>
        /// Set by PutParts and used by Dispose to remove the parts, so PutParts must be called
        /// first.
        /// </summary>
        private Control.ControlCollection collection;

        public int Lines { get { return lines; } }
        public string Number { get { return number; } }
        public DataPart Data { get { return data; } }

        /// <summary>
        /// Forwarded with the price part as sender, not this row.
        /// </summary>
        public event PriceChangedEventHandler PriceChanged;
        /// <summary>
        /// Carries the new line count minus the old one, so a value of 2 means the row grew by two
        /// lines.
        /// </summary>
        public event LinesChangedEventHandler LinesChanged;
        
        public Row(string number, long rodzina)
        {
            this.number = number; lines = 1;

            // Only the first operation record returned for this number is used to fill the parts.
            RepertoriumOperationData od = RepertoriumOperations.Create(number)[0];
            data = new DataPart();
            price = new PricePart();
            final = new FinalPart();

            data.TabIndex = 0;
            price.TabIndex = 1;
            final.TabIndex = 2;

            price.Czynnosc = od.Data.IdCzynnosci;
            price.Number = number;
            price.Rodzina = rodzina;

            // Handlers are attached before FillData, so if filling changes a part's line count,
            // this row already reacts to it.
            data.LinesNotification += RepertoriumRow_LinesNotification;
            price.PriceChanged += RepertoriumRow_PriceChanged;
            // The price part reports line changes through LinesChanged instead of
            // LinesNotification, but both reach the same handler.
            price.LinesChanged += RepertoriumRow_LinesNotification;
            final.LinesNotification += RepertoriumRow_LinesNotification;

            data.FillData(od);

            // Adds one PriceRow per stored fee, keyed in the price part by IdOplaty.
            foreach (PriceData pd in od.Prices)
            {
                PriceRow pr = new PriceRow();

                pr.IdOplaty = pd.IdOplaty;
                pr.WartoscPrzedmiotuControl.Value = pd.WartoscPrzedmiotu;
                pr.GrupaPodatkowaControl.Value = pd.GrupaPodatkowa;
                pr.PodatekOdSpadkowIDarowiznControl.Value = pd.PodatekOdSpadkowIDarowizn;
                pr.StawkaPodatkuControl.Value = pd.StawkaPodatku;
                pr.PodatekOdCzynnosciCywilnoPrawnychControl.Value = pd.PodatekOdCzynnosciCywilnoPrawnych;
                pr.OplataSkarbowaControl.Value = pd.OplataSkarbowa;
                pr.OplataSadowaControl.Value = pd.OplataSadowa;
                pr.OplataZaDrukKsiegiWieczystejControl.Value = pd.OplataZaDrukKsiegiWieczystej;
                pr.WynagrodzenieNotariuszaControl.Value = pd.WynagrodzenieNotariusza;
                pr.PodatekVATControl.Value = pd.PodatekVat;

                price[pd.IdOplaty] = pr;
            }

            final.FillData(od);
        }

        public void PutParts(Control.ControlCollection collection)
        {
            this.collection = collection;
            collection.Add(data);
            collection.Add(price);
            collection.Add(final);
        }

        public int PlaceParts(int h, int SumWidth)
        {
            int l = 0;

            // The height is the line count times the StronyControl font size, rounded up, with two
            // extra pixels for two or three lines. For example, 2 lines at size 8.25 gives
            // ceil(16.5) = 17, plus 2 = 19.
            int FontHeight = (int)Math.Ceiling(lines * data.StronyControl.FontSize);
            if (lines == 2 ||
                lines == 3) { FontHeight += 2; }

            data.Location = new Point(l, h);
            data.Size = new Size(data.Width, FontHeight);
            l += data.Width;

            price.Location = new Point(l, h);
            price.Size = new Size(price.Width, FontHeight);
            // Leaves SumWidth minus one pixel free between the price part and the final part.
            l += price.Width + SumWidth - 1;

            final.Location = new Point(l, h);
            final.Size = new Size(final.Width, FontHeight);
            l += final.Width;

            // Returns the top of the next row, so callers can chain rows by passing this value
            // back as h.
            return h + FontHeight;
        }

        public void Save()
        {
            try
            {
                DB.BD.SBD.polacz();
                // Updates the Czynnosc record whose numer_repertorium equals this row's number
                // with five text fields. The ?name placeholders are filled by the AddWithValue
                // calls below.
                MySqlCommand command = new MySqlCommand
                (
                    "UPDATE Czynnosc " +
                    "SET strony=?strony, " +
                    "tresc=?tresc, " +
                    "potwierdzenie_odbioru=?potwierdzenie, " +
                    "uwagi=?uwagi, " +
                    "dane_faktury=?faktura " +
                    "WHERE numer_repertorium=?numer",
                    DB.BD.SBD.GetConnection()
                );
                command.Parameters.AddWithValue("?strony", data.StronyControl.Text);
                command.Parameters.AddWithValue("?tresc", data.TrescCzynnosciControl.Text);
                command.Parameters.AddWithValue("?potwierdzenie", final.PotwierdzenieOdbioruControl.Text);
                command.Parameters.AddWithValue("?uwagi", final.UwagiControl.Text);
                command.Parameters.AddWithValue("?faktura", final.NrIDataFakturyVATControl.Text);
                command.Parameters.AddWithValue("?numer", number);
                command.ExecuteNonQuery();
                // Runs only if the update succeeded, because an exception above skips it.
                price.Save();
            }
            catch
            {
                // Any exception from the update or from price.Save ends here and is shown in a
                // message box rather than rethrown.
                MessageBox.Show
                (
                    "Błąd podczas próby zapisu zmian. " +
                    "Spróbuj zapisać dane jeszcze raz. " +
                    "Jeżeli błąd będzie się powtarzał " +
                    "skontaktuj się z firmą serwis.example 555-01-00",
                    "Błąd zapisu danych",
                    MessageBoxButtons.OK, MessageBoxIcon.Error
                );
            }
        }

        private void RepertoriumRow_LinesNotification(object sender, EventArgs e)
        {
            // Recomputes the maximum over all three parts, whichever part sent the notification.
            int maxlines = 0;
            
            if (maxlines < data.Lines) { maxlines = data.Lines; }
            if (maxlines < price.Lines) { maxlines = price.Lines; }
            if (maxlines < final.Lines) { maxlines = final.Lines; }
            
            if (lines != maxlines)
            {
                // Example: lines is 1 and the price part now needs 3, so r = 2 and lines becomes
                // 3; a row that shrinks gives a negative r.
                int r = maxlines - lines;
                lines = maxlines;

                if (LinesChanged != null)
                {
                    LinesChanged.Invoke(this, new LinesChangedEventArgs(r));
                }
            }
        }
        
        private void RepertoriumRow_PriceChanged(object sender, PriceChangedEventArgs e)
        {
            if (PriceChanged != null)
            {
                PriceChanged.Invoke(sender, e);
            }
        }

        public int PrintLines(Graphics g)
        {
            // The printed height in lines is the largest PrintLines result among the three parts.
            int maxlines = 0;

            if (maxlines < data.PrintLines(g)) { maxlines = data.PrintLines(g); }
            if (maxlines < price.PrintLines(g)) { maxlines = price.PrintLines(g); }
            if (maxlines < final.PrintLines(g)) { maxlines = final.PrintLines(g); }

            return maxlines;
        }

        public void Print(Graphics g, int x, int y, int width, int height, int start, int end, bool IsOdd, bool DrawText)
        {
            RepertoriumColumn rc = RepertoriumColumns.Columns;

            // Odd pages print the data part in columns 1 to 4 and the price part in column 5. Even
            // pages print the price part in columns 6 to 14 and the final part in columns 17 to
            // 21, and x skips columns 15 and 16.
            if (IsOdd)
            {
                int left = rc[1].PrintWidth + rc[2].PrintWidth + rc[3].PrintWidth + rc[4].PrintWidth, right = rc[5].PrintWidth;

                data.Print(g, x, y, left, height, start, end, DrawText);
                price.Print(g, x + left, y, right, height, start, end, IsOdd, DrawText);
            }
            else
            {
                int left = rc[6].PrintWidth + rc[7].PrintWidth + rc[8].PrintWidth + rc[9].PrintWidth + rc[10].PrintWidth + rc[11].PrintWidth + rc[12].PrintWidth + rc[13].PrintWidth + rc[14].PrintWidth,
                    mid = rc[15].PrintWidth + rc[16].PrintWidth,
                    right = rc[17].PrintWidth + rc[18].PrintWidth + rc[19].PrintWidth + rc[20].PrintWidth + rc[21].PrintWidth;
                
                price.Print(g, x, y, left, height, start, end, IsOdd, DrawText);
                final.Print(g, x + left + mid, y, right, height, start, end, DrawText);
            }
        }

        public PrintData Print(Graphics g, int x, int y, int start, int max, bool IsOdd, bool DrawText)
        {
            PrintData pd = new PrintData();

            int maxlines = PrintLines(g);
            // The lines still to print run from start to maxlines inclusive. Example: maxlines 5
            // and start 2 give 4 lines. With max 10 the rest fits and IsWhole is true; with max 3
            // only 3 lines are printed and IsWhole is false.
            if (maxlines - start + 1 <= max) { pd.PrintedLines = maxlines - start + 1; pd.IsWhole = true; }
            else { pd.PrintedLines = max; pd.IsWhole = false; }
            // The height is the printed line count times the measured height of "W" in
            // RepertoriumGraphicObjects.Font.
            pd.Height = (int)(pd.PrintedLines * g.RealFontSize(RepertoriumGraphicObjects.Font, "W").Height);

            RepertoriumColumn rc = RepertoriumColumns.Columns;

            if (IsOdd)
            {
                int left = rc[1].PrintWidth + rc[2].PrintWidth + rc[3].PrintWidth + rc[4].PrintWidth, right = rc[5].PrintWidth;

                data.Print(g, x, y, left, pd.Height, start, pd.PrintedLines - 1, DrawText);
                price.Print(g, x + left, y, right, pd.Height, start, pd.PrintedLines, IsOdd, DrawText);
            }
            else
            {
                int left = rc[6].PrintWidth + rc[7].PrintWidth + rc[8].PrintWidth + rc[9].PrintWidth + rc[10].PrintWidth + rc[11].PrintWidth + rc[12].PrintWidth + rc[13].PrintWidth + rc[14].PrintWidth,
                    mid = rc[15].PrintWidth + rc[16].PrintWidth,
                    right = rc[17].PrintWidth + rc[18].PrintWidth + rc[19].PrintWidth + rc[20].PrintWidth + rc[21].PrintWidth;

                price.Print(g, x, y, left, pd.Height, start, pd.PrintedLines, IsOdd, DrawText);
                final.Print(g, x + left + mid, y, right, pd.Height, start, pd.PrintedLines, DrawText);
            }

            return pd;
        }

        public void Dispose()
        {
            // The parts are removed from the collection recorded by PutParts before each one is
            // disposed.
            collection.Remove(data);
            collection.Remove(price);
            collection.Remove(final);

            data.Dispose();
            price.Dispose();
            final.Dispose();
        }
    }
}
