/*
 * A one-row balance strip that lines up with the repertorium table. It has a bold description
 * spanning columns 1–5, one cell for each of columns 6–16, and a blank cell spanning columns
 * 17–21. Callers fill the cells through the read-only properties. Initialize replaces the designer
 * positions with widths from the shared column table. Print renders only columns 6 to 16, leaving
 * out the description and blank cells.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls.Repertorium
{
	public sealed partial class RepertoriumBalance : UserControl
	{
		/// <summary>
		/// Each field maps to one column: grupa 6, spadek 7, stawka 8, cywilny 9, skarbowa 10,
		/// sadowa 11, druk 12, wynagrodzenie 13, podatek 14, kwota 15, razem 16.
		/// </summary>
		private Label description;
		private Label grupa;
		private PriceLabel spadek;
		private Label stawka;
		private PriceLabel cywilny;
		private Label empty;
		private PriceLabel skarbowa;
		private PriceLabel sadowa;
		private PriceLabel druk;
		private PriceLabel wynagrodzenie;
		private PriceLabel podatek;
		private PriceLabel kwota;
		private PriceLabel razem;
		/// <summary>
		/// The properties return the child labels themselves, so callers set Text directly on them.
		/// </summary>
		public Label Description { get { return description; } }
		public Label GrupaPodatkowa { get { return grupa; } }
		public PriceLabel PodatekOdSpadkowIDarowizn { get { return spadek; } }
		public Label StawkaPodatku { get { return stawka; } }
		public PriceLabel PodatekOdCzynnosciCywilnoPrawnych { get { return cywilny; } }
		public PriceLabel OplataSkarbowa { get { return skarbowa; } }
		public PriceLabel OplataSadowa { get { return sadowa; } }
		public PriceLabel OplataZaDrukKsiegiWieczystej { get { return druk; } }
		public PriceLabel WynagrodzenieNotariusza { get { return wynagrodzenie; } }
		public PriceLabel PodatekVAT { get { return podatek; } }
		public PriceLabel KwotaBrutto { get { return kwota; } }
		public PriceLabel Razem { get { return razem; } }
		public Label Empty { get { return empty; } }

		public RepertoriumBalance()
		{
			InitializeComponent();
			Initialize();
		}
		
		/// <summary>
		/// Each step places a cell at the running x offset, gives it its column width and adds that
		/// width to the offset. This leaves no gaps or overlaps, and the control ends exactly as
		/// wide as columns 1 to 21 together. Height is fixed at 20.
		/// </summary>
		private void Initialize()
		{
			int width = 0;
			int height = 20;
			RepertoriumColumns.Initialize();
			RepertoriumColumn[] columns = RepertoriumColumns.Columns;
			this.SuspendLayout();
			
			description.Location = new Point(width, 0);
			// With column widths 40, 60, 80, 100 and 120, description is 400 wide and grupa starts
			// at x 400.
			description.Size = new Size(columns[1].Width + columns[2].Width + columns[3].Width + columns[4].Width + columns[5].Width, height);
			width += description.Width;
			
			grupa.Location = new Point(width, 0);
			grupa.Size = new Size(columns[6].Width, height);
			width += grupa.Width;
			
			spadek.Location = new Point(width, 0);
			spadek.Size = new Size(columns[7].Width, height);
			width += spadek.Width;
			
			stawka.Location = new Point(width, 0);
			stawka.Size = new Size(columns[8].Width, height);
			width += stawka.Width;
			
			cywilny.Location = new Point(width, 0);
			cywilny.Size = new Size(columns[9].Width, height);
			width += cywilny.Width;
			
			skarbowa.Location = new Point(width, 0);
			skarbowa.Size = new Size(columns[10].Width, height);
			width += skarbowa.Width;
			
			sadowa.Location = new Point(width, 0);
			sadowa.Size = new Size(columns[11].Width, height);
			width += sadowa.Width;
			
			druk.Location = new Point(width, 0);
			druk.Size = new Size(columns[12].Width, height);
			width += druk.Width;
			
			wynagrodzenie.Location = new Point(width, 0);
			wynagrodzenie.Size = new Size(columns[13].Width, height);
			width += wynagrodzenie.Width;
			
			podatek.Location = new Point(width, 0);
			podatek.Size = new Size(columns[14].Width, height);
			width += podatek.Width;
			
			kwota.Location = new Point(width, 0);
			kwota.Size = new Size(columns[15].Width, height);
			width += kwota.Width;
			
			razem.Location = new Point(width, 0);
			razem.Size = new Size(columns[16].Width, height);
			width += razem.Width;
			
			empty.Location = new Point(width, 0);
			// The blank cell covers the trailing columns so the strip reaches the full table
			// width.
			empty.Size = new Size(columns[17].Width + columns[18].Width + columns[19].Width + columns[20].Width + columns[21].Width, height);
			width += empty.Width;
			
			this.Location = new Point(0, 0);
			this.Size = new Size(width, height);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Walks x across columns 6 to 16 by print width, using the same y and height for every
		/// cell. Price cells call their own Print and then get a border at the same rectangle.
		/// Grupa and stawka get only an empty border.
		/// </summary>
		public void Print(Graphics g,
		                  int x, int y,
		                  int width, int height)
		{
			RepertoriumColumn[] columns = RepertoriumColumns.Columns;
			int pos = x;
			
			// Column 6 starts at x itself, with no offset for the description columns.
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[6].PrintWidth, height);
			pos += columns[6].PrintWidth;
			
			spadek.Print(g, pos, y, columns[7].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[7].PrintWidth, height);
			pos += columns[7].PrintWidth;
			
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[8].PrintWidth, height);
			pos += columns[8].PrintWidth;
			
			cywilny.Print(g, pos, y, columns[9].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[9].PrintWidth, height);
			pos += columns[9].PrintWidth;
			
			skarbowa.Print(g, pos, y, columns[10].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[10].PrintWidth, height);
			pos += columns[10].PrintWidth;
			
			sadowa.Print(g, pos, y, columns[11].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[11].PrintWidth, height);
			pos += columns[11].PrintWidth;
			
			druk.Print(g, pos, y, columns[12].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[12].PrintWidth, height);
			pos += columns[12].PrintWidth;
			
			wynagrodzenie.Print(g, pos, y, columns[13].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[13].PrintWidth, height);
			pos += columns[13].PrintWidth;
			
			podatek.Print(g, pos, y, columns[14].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[14].PrintWidth, height);
			pos += columns[14].PrintWidth;
			
			kwota.Print(g, pos, y, columns[15].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[15].PrintWidth, height);
			pos += columns[15].PrintWidth;
			
			razem.Print(g, pos, y, columns[16].PrintWidth, height, true);
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, pos, y, columns[16].PrintWidth, height);
			pos += columns[16].PrintWidth;
		}
		
		/// <summary>
		/// Disposes the named child labels one by one, then the designer container and the base
		/// control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			description.Dispose();
			grupa.Dispose();
			spadek.Dispose();
			stawka.Dispose();
			cywilny.Dispose();
			skarbowa.Dispose();
			sadowa.Dispose();
			druk.Dispose();
			wynagrodzenie.Dispose();
			podatek.Dispose();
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
