/*
 * A WinForms user control that holds one PrintSquare tree and resets its layout to the control's
 * size each time it paints. In design mode, a frame with any zero-width side is colored red.
 * SzablonBilansTest builds a sample one-page layout: a header block, an auto-height body holding a
 * data table and a sum line, and a footer, all sized from measured text. It then makes that page
 * the preview square's only child. GetUniqueName and GetName supply the next free name of the form
 * prefix plus number among the preview square's direct children.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Kontrolka służąca do podglądu projektu bloku kotnrolek
    /// </summary>
    [Designer(typeof(PrintSquareControlDesigner))]
    public class VisualDesignSquare : System.Windows.Forms.UserControl,ISupportUniqueName
    {
        /// <summary>
        /// The field initializer creates a square, and the constructor replaces it with another
        /// one.
        /// </summary>
        private PrintSquare printSquare = new PrintSquare();
        private bool preview;



        /// <summary>
        /// Obiekt opisujący podgląd obszaru roboczego.
        /// </summary>
        [Category("Member Persisting")]
        public PrintSquare PrintSquare
        {
            get
            {
                return printSquare;
            }
            set
            {
                printSquare = value;
            }
        }

        /// <summary>
        /// Flaga trybu podglądu kontrolki.
        /// </summary>
        [Category("Design")]
        public bool Preview
        {
            get { return preview; }
            set { preview = value; }
        }

        /// <summary>
        /// Metoda tylko do testowaia tworzy stronę
        /// </summary>
        /// <param name="g"></param>
        public void SzablonBilansTest(Graphics g)
        {
            // Builds the sample page from scratch and replaces whatever the preview square held
            // before.
            Font fReq = PrintSquare.DefaultFont;
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            Graphics gBCD = g;

            // The height of one line in the default font is the unit for every fixed height below.
            float lineHeight = gBCD.MeasureString("Ój", fReq).Height;
            float width = gBCD.MeasureString("0000-00-00", fReq).Width;

            StringFormat sfRightX1 = new StringFormat();
            sfRightX1.Alignment = StringAlignment.Center;
            sfRightX1.LineAlignment = StringAlignment.Center;
            //                      W pionie      W poziomie
            StringFormat sfRightY1 = new StringFormat();
            sfRightY1.Alignment = StringAlignment.Far;
            sfRightY1.LineAlignment = StringAlignment.Near;
            //                      W pionie     W poziomie
            StringFormat sfLeftY1 = new StringFormat();
            sfLeftY1.Alignment = StringAlignment.Near;
            sfLeftY1.LineAlignment = StringAlignment.Far;
            //                      W pionie      W poziomie
            StringFormat sfHistoryData1 = new StringFormat();
            sfHistoryData1.Alignment = StringAlignment.Near;
            sfHistoryData1.LineAlignment = StringAlignment.Center;
            //                           W pionie      W poziomie

            PointF position = new PointF(5.0F, 5.0F);
            // A frame width of 1 on every side, shared by the framed header and number cells.
            Rant r1 = new Rant();
            r1.Left = 1;
            r1.Right = 1;
            r1.Top = 1;
            r1.Bottom = 1;
            Rant r2 = new Rant();
            r2.Left = 5;
            r2.Right = 5;
            r2.Top = 5;
            r2.Bottom = 5;

            // The root is a single page with margins of 10 on each side. It is sized one unit
            // smaller than the control in each direction.
            OnePagePS one = new OnePagePS();
            one.Text = "";
            one.HeightSizeType = SizeType.Absolute;
            one.WidthSizeType = SizeType.Absolute;

            one.SquareType = SquareType.OnePage;
            one.PrintPosition = PrintingPositionType.ConstPozition;
            one.ChildrenArrange = ChildrenArrangeType.Verticall;

            one.PageMargins.Bottom = 10;
            one.PageMargins.Left = 10;
            one.PageMargins.Right = 10;
            one.PageMargins.Top = 10;

            one.Width = this.Width - 1;
            one.Height = this.Height - 1;

            // The header stacks three parts vertically: a title of 2 lines, a row of column
            // headings 5 lines high, and a row of column numbers 1 line high.
            PrintSquare naglowek = new PrintSquare();
            naglowek.SquareType = SquareType.Const;
            naglowek.Text = "Nagłówek grupa";
            naglowek.WidthSizeType = SizeType.AutoSize;
            naglowek.HeightSizeType = SizeType.Absolute;
            naglowek.Height = lineHeight * 8;
            naglowek.PrintPosition = PrintingPositionType.ConstPozition;
            naglowek.ChildrenArrange = ChildrenArrangeType.Verticall;
            one.Childrens.Add(naglowek);


            PrintSquare pc1 = new PrintSquare();
            pc1.Text = "Kancelaria Notarialna Notariusz Marek Testowy - Bilans Za dzień 16-10-2006 r.";
            pc1.WidthSizeType = SizeType.AutoSize;
            pc1.HeightSizeType = SizeType.Absolute;
            pc1.Height = lineHeight * 2;
            pc1.TextFormat = sfRightX1;
            pc1.PrintPosition = PrintingPositionType.ConstPozition;
            naglowek.Childrens.Add(pc1);

            PrintSquare pc2 = new PrintSquare();
            pc2.Text = "Naglowek kolumn";
            pc2.WidthSizeType = SizeType.AutoSize;
            pc2.HeightSizeType = SizeType.Absolute;
            pc2.Height = lineHeight * 5;
            pc2.PrintPosition = PrintingPositionType.ConstPozition;
            pc2.ChildrenArrange = ChildrenArrangeType.Horizontall;
            naglowek.Childrens.Add(pc2);

            PrintSquare pc3 = new PrintSquare();
            pc3.Text = "Lp.";
            pc3.WidthSizeType = SizeType.Absolute;
            pc3.HeightSizeType = SizeType.Absolute;
            pc3.Frame = r1;
            pc3.Height = lineHeight * 5;
            // Fixed column widths are measured from sample strings in the default font. The
            // description column is auto-width and takes the width left over.
            pc3.Width = gBCD.MeasureString("9999", fReq).Width;
            pc3.TextFormat = sfRightX1;
            pc2.Childrens.Add(pc3);

            // Each further cell is a clone of the previous one, so it inherits frame, height and
            // format, and only the changed properties are set.
            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Numer repertorium";
            pc3.Width = gBCD.MeasureString("99999/2008", fReq).Width;
            pc2.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Opis";
            pc3.WidthSizeType = SizeType.AutoSize;
            pc2.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Podatek od spadków i darowizn";
            pc3.WidthSizeType = SizeType.Absolute;
            pc3.Width = gBCD.MeasureString("999999,99", fReq).Width;
            pc2.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Podatek od czynnosci cywilnoprawnych";
            pc2.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Opłata sądowa";
            pc2.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Wynagrodzenie notariusza";
            pc2.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Podatek VAT";
            pc2.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Wynagrodzenie notariusza brutto";
            pc2.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "Razem (4,5,6,9)";
            pc3.Width = gBCD.MeasureString("9999999,99", fReq).Width;
            pc2.Childrens.Add(pc3);

            PrintSquare pc4 = new PrintSquare();
            pc4.Text = "Naglowek kolumn numery";
            pc4.WidthSizeType = SizeType.AutoSize;
            pc4.HeightSizeType = SizeType.Absolute;
            pc4.Height = lineHeight;
            pc4.PrintPosition = PrintingPositionType.ConstPozition;
            pc4.ChildrenArrange = ChildrenArrangeType.Horizontall;
            naglowek.Childrens.Add(pc4);

            // The number row starts from a clone of the last heading cell, so width type, height,
            // frame and position are all set again.
            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "1";
            pc3.WidthSizeType = SizeType.Absolute;
            pc3.HeightSizeType = SizeType.Absolute;
            pc3.Width = gBCD.MeasureString("9999", fReq).Width;
            pc3.Height = lineHeight;
            pc3.Frame = r1;
            pc3.PrintPosition = PrintingPositionType.ConstPozition;
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "2";
            pc3.Width = gBCD.MeasureString("99999/2008", fReq).Width;
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "3";
            pc3.WidthSizeType = SizeType.AutoSize;
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "4";
            pc3.WidthSizeType = SizeType.Absolute;
            pc3.Width = gBCD.MeasureString("999999,99", fReq).Width;
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "5";
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "6";
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "7";
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "8";
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "9";
            pc4.Childrens.Add(pc3);

            pc3 = (PrintSquare)pc3.Clone();
            pc3.Text = "10";
            pc3.Width = gBCD.MeasureString("9999999,99", fReq).Width;
            pc4.Childrens.Add(pc3);



            // The auto-height body between header and footer holds the data table followed by the
            // sum line.
            AutoYPS ypsB1 = new AutoYPS();
            ypsB1.HeightSizeType = SizeType.AutoSize;
            ypsB1.WidthSizeType = SizeType.AutoSize;
            ypsB1.SquareType = SquareType.AutoSizeY;
            ypsB1.PrintPosition = PrintingPositionType.ConstPozition;
            ypsB1.ChildrenArrange = ChildrenArrangeType.Verticall;
            one.Childrens.Add(ypsB1);

            TableDataPS tdps = new TableDataPS();
            tdps.Text = "Tab1";
            tdps.HeightSizeType = SizeType.AutoSize;
            tdps.WidthSizeType = SizeType.AutoSize;
            tdps.SquareType = SquareType.TableData;
            tdps.PrintPosition = PrintingPositionType.ConstSize;
            tdps.ChildrenArrange = ChildrenArrangeType.Verticall;

            ypsB1.Childrens.Add(tdps);

            tdps.RowSzablon = new PrintSquare();
            // The row schema takes its cells from a clone of the number row, so table rows use the
            // same ten column widths as the header.
            PrintSquare rowAccount = (PrintSquare)pc4.Clone();
            tdps.RowSzablon.Childrens = rowAccount.Childrens;
            tdps.RowSzablon.HeightSizeType = SizeType.AutoSize;
            tdps.RowSzablon.WidthSizeType = SizeType.AutoSize;
            tdps.RowSzablon.ChildrenArrange = ChildrenArrangeType.Horizontall;
            tdps.RowSzablon.SquareType = SquareType.RowData;
            // The bound of 10 matches the ten cells of the number row. Every cell becomes
            // auto-height with the right-aligned format.
            for (int i = 0; i < 10; i++)
            {
                tdps.RowSzablon.Childrens[i].HeightSizeType = SizeType.AutoSize;
                tdps.RowSzablon.Childrens[i].TextFormat = sfRightY1;
            }
            // The third cell, the auto-width description column, uses the left-aligned, vertically
            // centred format instead.
            tdps.RowSzablon.Childrens[2].TextFormat = sfHistoryData1;
            // The schema itself is added as the table's only row.
            tdps.Childrens.Add(tdps.RowSzablon);

            PrintSquare pconst1 = new PrintSquare();
            pconst1.HeightSizeType = SizeType.Absolute;
            pconst1.WidthSizeType = SizeType.AutoSize;
            pconst1.SquareType = SquareType.Const;
            pconst1.Height = lineHeight;
            pconst1.Text = "Tutaj suma: ";
            pconst1.PrintPosition = PrintingPositionType.ConstSize;
            pconst1.ChildrenArrange = ChildrenArrangeType.Horizontall;
            pconst1.Frame = r1;
            ypsB1.Childrens.Add(pconst1);

            // The footer is two lines high and holds two one-line parts stacked vertically. The
            // second part uses a 5-point Arial font.
            PrintSquare psConst2 = new PrintSquare();
            psConst2.SquareType = SquareType.Const;
            psConst2.WidthSizeType = SizeType.AutoSize;
            psConst2.HeightSizeType = SizeType.Absolute;
            psConst2.Height = lineHeight * 2;
            psConst2.PrintPosition = PrintingPositionType.ConstPozition;
            psConst2.ChildrenArrange = ChildrenArrangeType.Verticall;
            one.Childrens.Add(psConst2);

            PrintSquare psC2P1 = (PrintSquare)psConst2.Clone();
            psC2P1.Text = "Str. <NPage>";
            psC2P1.Height = lineHeight;
            psC2P1.TextFormat = sfRightX1;
            psC2P1.PrintPosition = PrintingPositionType.ConstPozition;
            psConst2.Childrens.Add(psC2P1);

            psC2P1 = (PrintSquare)psC2P1.Clone();
            psC2P1.Text = "printing.example Print Lib 0.01";
            psC2P1.TextFormat = sfLeftY1;
            psC2P1.Font = new Font("Arial", 5);
            psC2P1.PrintPosition = PrintingPositionType.ConstPozition;
            psConst2.Childrens.Add(psC2P1);

           

            // Sizes are recalculated before positions, since positions are derived from the
            // finished sizes.
            printSquare.Childrens.Clear();
            printSquare.Childrens.Add(one);
            printSquare.ResetSizes();

            printSquare.ResetPositions();
        }

        /// <summary>
        /// Tworzy nową instancje klasy VisualDesignSquare.
        /// </summary>
        public VisualDesignSquare()
        {
            InitializeComponent();

            printSquare = new PrintSquare();
        }

        /// <summary>
        /// Przesłonięta metoda OnPaint; w trybie projektowania, jeżeli któraś z ramek ma zerową grubość,
        /// ustawia czerwony kolor ramki.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (DesignMode)
            {
                // In design mode, any side of zero width turns the whole frame red, so that the
                // square's outline can be told apart.
                if (printSquare.Frame.Left == 0 || printSquare.Frame.Right == 0 || printSquare.Frame.Top == 0 || printSquare.Frame.Bottom == 0)
                {
                    printSquare.FrameColor = Color.Red;
                }
            }

            // This recalculation uses the size stored on the square at this moment. The control
            // size assigned below is used from the next recalculation on.
            printSquare.ResetSizes();
            printSquare.ResetPositions();

            printSquare.HeightSizeType = SizeType.Absolute;
            printSquare.WidthSizeType = SizeType.Absolute;

            // The square is pinned to the control's top-left corner with absolute sizing equal to
            // the control size.
            printSquare.Poz = new PointF(0.0F, 0.0F);
            printSquare.Size = new SizeF(Size.Width, Size.Height);

            e.Graphics.Clear(Color.White);

            base.OnPaint(e);
        }

        #region ISupportUniqueName Members

        /// <summary>
        /// Pobranie unikatowej wartości nazwy obiektu.
        /// </summary>
        /// <returns></returns>
        public string GetUniqueName()
        {
            // The search starts at one past the number of direct children.
            return GetName("PrintSquare", PrintSquare.Childrens.Count + 1);
        }

        /// <summary>
        /// Pobranie unikatowej wartości nazwy obiektu o nazwie określonej w obiekcie name.
        /// </summary>
        /// <param name="name">Nazwa prefiksu obiektu PrintSquare</param>
        /// <param name="index">Numer indeksu obiektu PrintSquare</param>
        /// <returns>Zwraca unikatową nazwę obiektu PrintSquare</returns>
        public string GetName(string name, int index)
        {
            // When a child already has the candidate name, the search restarts with the next
            // number. For example, with children PrintSquare1 and PrintSquare3, the search starts
            // at 3 and returns PrintSquare4.
            foreach (var item in PrintSquare.Childrens)
            {
                if (((PrintSquare)item).Name == (name + index.ToString()))
                {
                    return GetName(name, index + 1);
                }
            }
            return name + index.ToString();
        }

        #endregion
        /// <summary>
        /// Metoda przesłonięta z klasy bazowej.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose and only when it
            // exists. The base class is always called.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sets a white background, a default size of 771 by 649 and font-based autoscaling. Layout
        /// is suspended while these are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VisualDesignSquare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "VisualDesignSquare";
            this.Size = new System.Drawing.Size(771, 649);
            this.ResumeLayout(false);

        }
    }
}
