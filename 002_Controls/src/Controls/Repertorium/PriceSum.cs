/*
 * Shows two price cells, a gross amount and a total, sized to repertorium columns 15 and 16 on
 * screen and drawn into the same two columns when printing. The constructor builds the labels,
 * then resizes them from the shared column table, which is initialized first.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls.Repertorium
{
	public partial class PriceSum : UserControl
	{
		private PriceLabel kwota;
		private PriceLabel razem;
		public PriceLabel KwotaBrutto { get { return kwota; } }
		public PriceLabel Razem { get { return razem; } }
		
		public PriceSum()
		{
			InitializeComponent();
			Initialize();
		}
		
		/// <summary>
		/// Cells start after a 1-pixel left margin and are 2 pixels narrower than their columns:
		/// with widths 80 and 90, kwota sits at x 1 and is 78 wide, razem sits at x 81 and is 88
		/// wide, and the control is 170 wide.
		/// </summary>
		private void Initialize()
		{
			RepertoriumColumns.Initialize();
			RepertoriumColumn[] columns = RepertoriumColumns.Columns;
			this.SuspendLayout();
			
			int width = 1;
			int height = 15;
			kwota.Location = new Point(width, 0);
			kwota.Size = new Size(columns[15].Width - 2, height);
			
			width += columns[15].Width;
			razem.Location = new Point(width, 0);
			razem.Size = new Size(columns[16].Width - 2, height);
			
			width += columns[16].Width - 1;
			this.Size = new Size(width, height);
			
			this.ResumeLayout();
		}
		
		/// <summary>
		/// Both cell borders use print widths; the text is drawn only when DrawText is set.
		/// </summary>
		public void Print(Graphics g, int x, int y, int width, int height, bool DrawText)
		{
			RepertoriumColumn[] columns = RepertoriumColumns.Columns;
			
			int width15 = columns[15].PrintWidth;
			int width16 = columns[16].PrintWidth;
			
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, x, y, width15, height);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, x + width15, y, width16, height);
			
			if (DrawText)
			{
				g.DrawString(
					kwota.Text, RepertoriumGraphicObjects.Font, RepertoriumGraphicObjects.Brush,
				    new RectangleF(x, y, width15, height), RepertoriumGraphicObjects.MiddleRight);
				g.DrawString(
					razem.Text, RepertoriumGraphicObjects.Font, RepertoriumGraphicObjects.Brush,
				    new RectangleF(x + width15, y, width16, height), RepertoriumGraphicObjects.MiddleRight);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			kwota.Dispose();
			razem.Dispose();
			
			if (disposing && components != null)
			{
				components.Dispose();
			}
			
			base.Dispose(disposing);
		}
	}
}
