/*
 * Lays out one row of five cells side by side: four multiline LongTextBox fields and one
 * PriceLabel. They are placed and sized from the widths of RepertoriumColumns entries 17 to 21,
 * filled from a RepertoriumOperationData, and drawn for printing. Initialize runs after the
 * designer code and replaces the designer's positions and sizes with the column widths. Each text
 * box reports line changes through its LinesNotification. This control keeps the largest count and
 * raises its own LinesNotification only when that maximum changes. For printing, CountLines and
 * PrintLines give the row height in lines, and Print draws the outer border and then each cell at
 * its print width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Controls.Common;
using System.Drawing.Printing;
using MySql.Data.MySqlClient;

namespace FENLETEC.Controls.Repertorium
{
	public sealed class FinalPart : System.Windows.Forms.UserControl
	{
	    /// <summary>
	    /// Largest Lines value among the four text boxes. It starts at 1 in Initialize and is
	    /// recomputed in FinalPart_LinesNotification; the PriceLabel never contributes to it.
	    /// </summary>
	    int lines;
	    LongTextBox NrIDataFakturyVAT;
	    PriceLabel WplatyNaRachunkiDysponentow;
	    LongTextBox PotwierdzenieOdbioru;
	    LongTextBox Empty;
	    LongTextBox Uwagi;

	    /// <summary>
	    /// Required designer variable.
	    /// </summary>
	    	private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// Sum of the on-screen widths of columns 17 to 21, computed once in Initialize.
        /// </summary>
        int width;
        
        public LongTextBox NrIDataFakturyVATControl
        {
            get { return NrIDataFakturyVAT; }
        }
        public PriceLabel WplatyNaRachunkiDysponentowControl
        {
            get { return WplatyNaRachunkiDysponentow; }
        }
        public LongTextBox PotwierdzenieOdbioruControl
        {
            get { return PotwierdzenieOdbioru; }
        }
        public LongTextBox EmptyControl
        {
            get { return Empty; }
        }
        public LongTextBox UwagiControl
        {
            get { return Uwagi; }
        }
        /// <summary>
        /// Through a FinalPart reference this returns the stored column-width sum from Initialize,
        /// not the live size of the control.
        /// </summary>
        public int Width
        {
            get { return width; }
        }
        public int Lines
        {
            get { return lines; }
        }

        /// <summary>
        /// Raised only when the maximum line count of the text boxes changes, with this control as
        /// sender and null arguments.
        /// </summary>
        public event EventHandler LinesNotification;
        /// <summary>
        /// Static, so it is shared by every FinalPart instance; a keystroke in any of their text
        /// boxes sets it, and nothing in this class resets it.
        /// </summary>
        public static bool edytowane = false;
        
	    /// <summary>
	    /// InitializeComponent must run first, because Initialize uses the child controls it
	    /// creates.
	    /// </summary>
	    public FinalPart()
		{
            InitializeComponent();
            Initialize();
		}
	    
        private void Edycja_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            edytowane = true;
        }
        private void Initialize()
        {
            // Columns must be initialized before entries 17 to 21 are read below.
            RepertoriumColumns.Initialize();
            lines = 1;
            
            this.SuspendLayout();
            
            // Running x offset. For example, with column widths 88 and 96, the first cell starts
            // at 0, the second at 88 and the third at 184.
            int _width = 0;
            int _height = 15;
            NrIDataFakturyVAT.Location = new System.Drawing.Point(_width, 0);
            NrIDataFakturyVAT.Size = new System.Drawing.Size(RepertoriumColumns.Columns[17].Width, _height);
            _width += RepertoriumColumns.Columns[17].Width;
            NrIDataFakturyVAT.LinesNotification += new EventHandler(FinalPart_LinesNotification);

            // The PriceLabel gets no LinesNotification handler, so its content never changes the
            // row's line count.
            WplatyNaRachunkiDysponentow.Location = new System.Drawing.Point(_width, 0);
            WplatyNaRachunkiDysponentow.Size = new System.Drawing.Size(RepertoriumColumns.Columns[18].Width, _height);
            _width += RepertoriumColumns.Columns[18].Width;

            PotwierdzenieOdbioru.Location = new System.Drawing.Point(_width, 0);
            PotwierdzenieOdbioru.Size = new System.Drawing.Size(RepertoriumColumns.Columns[19].Width, _height);
            _width += RepertoriumColumns.Columns[19].Width;
            PotwierdzenieOdbioru.LinesNotification += new EventHandler(FinalPart_LinesNotification);

            Empty.Location = new System.Drawing.Point(_width, 0);
            Empty.Size = new Size(RepertoriumColumns.Columns[20].Width, _height);
            _width += RepertoriumColumns.Columns[20].Width;
            Empty.LinesNotification += new EventHandler(FinalPart_LinesNotification);

            Uwagi.Location = new System.Drawing.Point(_width, 0);
            Uwagi.Size = new Size(RepertoriumColumns.Columns[21].Width, _height);
            _width += RepertoriumColumns.Columns[21].Width;
            Uwagi.LinesNotification += new EventHandler(FinalPart_LinesNotification);

            // The row height is fixed at 15 here, whatever the designer set.
            this.Size = new Size(_width, _height);
            width = _width;
            
            this.ResumeLayout(false);
        }
        /// <summary>
        /// The payment and Empty cells are cleared rather than filled from the data.
        /// </summary>
        public void FillData(RepertoriumOperationData data)
        {
            NrIDataFakturyVAT.Text = data.Data.DaneFaktury;
            WplatyNaRachunkiDysponentow.Text = "";
            PotwierdzenieOdbioru.Text = data.Data.PotwierdzenieOdbioru;
            Empty.Text = "";
            Uwagi.Text = data.Data.Uwagi;
        }
        /// <summary>
        /// Starts at 0, so it returns 0 if every text box reports 0 print lines; the PriceLabel is
        /// not measured.
        /// </summary>
        public int PrintLines(Graphics g)
        {
            RepertoriumColumn[] columns = RepertoriumColumns.Columns;
            
            int _lines = 0;
            if (_lines < NrIDataFakturyVAT.PrintLines(g, columns[17].PrintWidth, RepertoriumGraphicObjects.Font)) _lines = NrIDataFakturyVAT.PrintLines(g, columns[17].PrintWidth, RepertoriumGraphicObjects.Font);
            if (_lines < PotwierdzenieOdbioru.PrintLines(g, columns[19].PrintWidth, RepertoriumGraphicObjects.Font)) _lines = PotwierdzenieOdbioru.PrintLines(g, columns[19].PrintWidth, RepertoriumGraphicObjects.Font);
            if (_lines < Empty.PrintLines(g, columns[20].PrintWidth, RepertoriumGraphicObjects.Font)) _lines = Empty.PrintLines(g, columns[20].PrintWidth, RepertoriumGraphicObjects.Font);
            if (_lines < Uwagi.PrintLines(g, columns[21].PrintWidth, RepertoriumGraphicObjects.Font)) _lines = Uwagi.PrintLines(g, columns[21].PrintWidth, RepertoriumGraphicObjects.Font);
            return _lines;
        }
        /// <summary>
        /// Columns are re-initialized before their print widths are read. The count starts at 1, so
        /// the result is at least 1. For example, counts of 2, 3, 1 and 4 give 4, and all zeros
        /// give 1.
        /// </summary>
        public int CountLines(Graphics g)
        {
            RepertoriumColumns.Initialize();
		    
            int _count = 1;
            if (_count < NrIDataFakturyVAT.CountLines(g, RepertoriumColumns.Columns[17].PrintWidth, RepertoriumGraphicObjects.Font)) _count = NrIDataFakturyVAT.CountLines(g, RepertoriumColumns.Columns[17].PrintWidth, RepertoriumGraphicObjects.Font);
            if (_count < PotwierdzenieOdbioru.CountLines(g, RepertoriumColumns.Columns[19].PrintWidth, RepertoriumGraphicObjects.Font)) _count = PotwierdzenieOdbioru.CountLines(g, RepertoriumColumns.Columns[19].PrintWidth, RepertoriumGraphicObjects.Font);
            if (_count < Empty.CountLines(g, RepertoriumColumns.Columns[20].PrintWidth, RepertoriumGraphicObjects.Font)) _count = Empty.CountLines(g, RepertoriumColumns.Columns[20].PrintWidth, RepertoriumGraphicObjects.Font);
            if (_count < Uwagi.CountLines(g, RepertoriumColumns.Columns[21].PrintWidth, RepertoriumGraphicObjects.Font)) _count = Uwagi.CountLines(g, RepertoriumColumns.Columns[21].PrintWidth, RepertoriumGraphicObjects.Font);
		    
            return _count;
        }
        /// <summary>
        /// The outer rectangle uses the given width and height. Each cell then starts at the
        /// previous cell's x plus its column print width. start, end and DrawText are passed
        /// unchanged to the text boxes, while the PriceLabel uses an overload without start and
        /// end.
        /// </summary>
        public void Print(Graphics g, int x, int y, int width, int height, int start, int end, bool DrawText)
        {
            int ix = x;
		    
            g.DrawRectangle(RepertoriumGraphicObjects.Pen, x, y, width, height);
		    
            NrIDataFakturyVAT.Print(g, ix, y, RepertoriumColumns.Columns[17].PrintWidth, height, start, end, DrawText);
            ix += RepertoriumColumns.Columns[17].PrintWidth;
            WplatyNaRachunkiDysponentow.Print(g, ix, y, RepertoriumColumns.Columns[18].PrintWidth, height, DrawText);
            ix += RepertoriumColumns.Columns[18].PrintWidth;
            PotwierdzenieOdbioru.Print(g, ix, y, RepertoriumColumns.Columns[19].PrintWidth, height, start, end, DrawText);
            ix += RepertoriumColumns.Columns[19].PrintWidth;
            Empty.Print(g, ix, y, RepertoriumColumns.Columns[20].PrintWidth, height, start, end, DrawText);
            ix += RepertoriumColumns.Columns[20].PrintWidth;
            Uwagi.Print(g, ix, y, RepertoriumColumns.Columns[21].PrintWidth, height, start, end, DrawText);
            ix += RepertoriumColumns.Columns[21].PrintWidth;
        }
	    private void FinalPart_LinesNotification(object sender, System.EventArgs e)
	    {
	        // Maximum of the four text boxes' Lines. For example, 1, 3, 2 and 1 give 3.
	        int _lines = 0;
		    if (_lines < NrIDataFakturyVAT.Lines) _lines = NrIDataFakturyVAT.Lines;
		    if (_lines < PotwierdzenieOdbioru.Lines) _lines = PotwierdzenieOdbioru.Lines;
		    if (_lines < Empty.Lines) _lines = Empty.Lines;
		    if (_lines < Uwagi.Lines) _lines = Uwagi.Lines;
		    
		    // Comparing with the stored value stops listeners from being notified when an edit
		    // leaves the maximum unchanged.
		    if (lines != _lines)
		    {
		        lines = _lines;

		        if (LinesNotification != null) LinesNotification(this, null);
		    }
	    }
	    
		protected override void Dispose( bool disposing )
		{
		    // The five child controls are disposed before disposing is checked, so this happens on
		    // both the Dispose() path and the finalizer path.
		    NrIDataFakturyVAT.Dispose();
		    WplatyNaRachunkiDysponentow.Dispose();
		    PotwierdzenieOdbioru.Dispose();
		    Empty.Dispose();
		    Uwagi.Dispose();
		    
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Kod generowany przez Projektanta składników
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.NrIDataFakturyVAT = new FENLETEC.Controls.Common.LongTextBox();
            this.PotwierdzenieOdbioru = new FENLETEC.Controls.Common.LongTextBox();
            this.Empty = new FENLETEC.Controls.Common.LongTextBox();
            this.Uwagi = new FENLETEC.Controls.Common.LongTextBox();
            this.WplatyNaRachunkiDysponentow = new FENLETEC.Controls.Common.PriceLabel();
            this.SuspendLayout();
            // 
            // NrIDataFakturyVAT
            // 
            this.NrIDataFakturyVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.NrIDataFakturyVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NrIDataFakturyVAT.Location = new System.Drawing.Point(0, 0);
            this.NrIDataFakturyVAT.Multiline = true;
            this.NrIDataFakturyVAT.Name = "NrIDataFakturyVAT";
            this.NrIDataFakturyVAT.Size = new System.Drawing.Size(88, 20);
            this.NrIDataFakturyVAT.TabIndex = 0;
            this.NrIDataFakturyVAT.Text = "";
            this.NrIDataFakturyVAT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edycja_KeyPress);
            // 
            // PotwierdzenieOdbioru
            // 
            this.PotwierdzenieOdbioru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.PotwierdzenieOdbioru.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PotwierdzenieOdbioru.Location = new System.Drawing.Point(200, 0);
            this.PotwierdzenieOdbioru.Multiline = true;
            this.PotwierdzenieOdbioru.Name = "PotwierdzenieOdbioru";
            this.PotwierdzenieOdbioru.Size = new System.Drawing.Size(88, 20);
            this.PotwierdzenieOdbioru.TabIndex = 2;
            this.PotwierdzenieOdbioru.Text = "";
            this.PotwierdzenieOdbioru.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edycja_KeyPress);
            // 
            // Empty
            // 
            this.Empty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.Empty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Empty.Location = new System.Drawing.Point(296, 0);
            this.Empty.Multiline = true;
            this.Empty.Name = "Empty";
            this.Empty.Size = new System.Drawing.Size(88, 20);
            this.Empty.TabIndex = 3;
            this.Empty.Text = "";
            this.Empty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edycja_KeyPress);
            // 
            // Uwagi
            // 
            this.Uwagi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.Uwagi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Uwagi.Location = new System.Drawing.Point(392, 0);
            this.Uwagi.Multiline = true;
            this.Uwagi.Name = "Uwagi";
            this.Uwagi.Size = new System.Drawing.Size(88, 20);
            this.Uwagi.TabIndex = 4;
            this.Uwagi.Text = "";
            this.Uwagi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edycja_KeyPress);
            // 
            // WplatyNaRachunkiDysponentow
            // 
            this.WplatyNaRachunkiDysponentow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.WplatyNaRachunkiDysponentow.BackColor = System.Drawing.SystemColors.Window;
            this.WplatyNaRachunkiDysponentow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.WplatyNaRachunkiDysponentow.Location = new System.Drawing.Point(96, 0);
            this.WplatyNaRachunkiDysponentow.Name = "WplatyNaRachunkiDysponentow";
            this.WplatyNaRachunkiDysponentow.Size = new System.Drawing.Size(96, 20);
            this.WplatyNaRachunkiDysponentow.TabIndex = 1;
            this.WplatyNaRachunkiDysponentow.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FinalPart
            // 
            this.Controls.Add(this.WplatyNaRachunkiDysponentow);
            this.Controls.Add(this.Uwagi);
            this.Controls.Add(this.Empty);
            this.Controls.Add(this.PotwierdzenieOdbioru);
            this.Controls.Add(this.NrIDataFakturyVAT);
            this.Name = "FinalPart";
            this.Size = new System.Drawing.Size(488, 20);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
