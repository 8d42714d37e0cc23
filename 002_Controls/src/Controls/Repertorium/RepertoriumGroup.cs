/*
 * A block of repertorium rows for one fee family, with a PriceSum column showing the family's
 * gross and total amounts. Construction loads the family's repertorium numbers and summed fees
 * from the database, builds one Row per number and stacks them. Row line changes trigger a
 * relayout, and row price changes adjust the sum cells in place; both are re-raised for the owner.
 * Printing either draws all rows, or paginates them by line count from a starting line.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Enumerators;
using FENLETEC.DB;
using FENLETEC.Controls.Common;
using Delegates = FENLETEC.Controls.Delegates;

namespace FENLETEC.Controls.Repertorium
{
	public partial class RepertoriumGroup : UserControl
	{
		/// <summary>
		/// Fee family key used in both queries and passed to every Row; fixed after construction.
		/// </summary>
		private readonly long rodzina;
		private ArrayList rows;
		private PriceSum sum;
		
		public long RodzinaOplat { get { return rodzina; } }
		/// <summary>
		/// Sum of the rows' line counts; 0 when there are no rows.
		/// </summary>
		public int Lines {
			get {
				int temp = 0;
				
				foreach (Row row in rows)
				{
					temp += row.Lines;
				}
				
				return temp;
			}
		}
		
		public event Delegates.LinesChangedEventHandler LinesChanged;
		public event Delegates.PriceChangedEventHandler PriceChanged;
		
		public RepertoriumGroup(long rodzina)
		{
			this.rodzina = rodzina;
			InitializeComponent();
			Initialize();
		}
		
		/// <summary>
		/// The sum control starts right after columns 1–14 and spans columns 15 and 16, one pixel
		/// below the top.
		/// </summary>
		private void Initialize()
		{
			RepertoriumColumns.Initialize();
			RepertoriumColumn[] columns = RepertoriumColumns.Columns;
			
			int primWidth =
				columns[1].Width +
				columns[2].Width +
				columns[3].Width +
				columns[4].Width +
				columns[5].Width +
				columns[6].Width +
				columns[7].Width +
				columns[8].Width +
				columns[9].Width +
				columns[10].Width +
				columns[11].Width +
				columns[12].Width +
				columns[13].Width +
				columns[14].Width;
			int sumWidth =
				columns[15].Width +
				columns[16].Width;
			
			this.SuspendLayout();
			sum.Location = new Point(primWidth, 1);
			sum.Size = new Size(sumWidth, this.Height - 1);
			this.ResumeLayout();
			
			rows = new ArrayList();
			
			try
			{
				// Rows are created in id_czynnosci order, which fixes their on-screen and print
				// order.
				DataTable numbers = BD.SExQueryDT("SELECT numer_repertorium FROM Czynnosc WHERE rodzina_oplat='" + rodzina + "' ORDER BY id_czynnosci");
				// kwota adds notary fee and VAT, and razem adds all seven fee columns. Both cover
				// every Oplata row joined to this family's Czynnosc rows.
				DataTable sums = BD.SExQueryDT("SELECT SUM(wynagrodzenie_notariusza + podatek_vat) AS kwota, " +
				                               "SUM(podatek_od_spadkow_i_darowizn + podatek_od_czynnosci_cywilnoprawnych + oplata_skarbowa + oplata_sadowa + oplata_za_druk_ksiegi_wieczystej + wynagrodzenie_notariusza + podatek_vat) AS razem " +
				                               "FROM Oplata INNER JOIN Czynnosc ON Oplata.id_czynnosci=Czynnosc.id_czynnosci WHERE rodzina_oplat='" + rodzina + "'");
				
				foreach (DataRow row in numbers.Rows)
				{
					Row newRow = new Row(row["numer_repertorium"].ToString(), rodzina);
					newRow.LinesChanged += RepertoriumGroup_LinesChanged;
					newRow.PriceChanged += RepertoriumGroup_PriceChanged;
					newRow.PutParts(Controls);
					rows.Add(newRow);
				}
				
				if (sums.Rows.Count > 0)
				{
					sum.KwotaBrutto.Text = Convertions.DoubleMToR(sums.Rows[0]["kwota"].ToString()).ToString();
					sum.Razem.Text = Convertions.DoubleMToR(sums.Rows[0]["razem"].ToString()).ToString();
				}
				
				PlaceRows();
			}
			catch (Exception ex)
			{
				// Any loading failure is shown in a message box; rows already added stay, but
				// PlaceRows is skipped.
				MessageBox.Show(ex.ToString());
			}
		}
		
		/// <summary>
		/// Each Row places its parts from the given y and returns the y where the next row begins.
		/// The sum column is then made 3 pixels taller than the rows, and the group as tall as
		/// them.
		/// </summary>
		private void PlaceRows()
		{
			int height = 0;
			this.SuspendLayout();
			
			foreach (Row row in rows)
			{
				height = row.PlaceParts(height, sum.Width);
			}
			
			sum.Size = new Size(sum.Width, height + 3);
			this.Size = new Size(this.Width, height);
			this.ResumeLayout();
		}
		
		public void Save()
		{
			foreach (Row row in rows)
			{
				row.Save();
			}
		}
		
		/// <summary>
		/// Relays the event with this group as sender, after relayout, so the new height is already
		/// set.
		/// </summary>
		private void RepertoriumGroup_LinesChanged(object sender, Delegates.LinesChangedEventArgs e)
		{
			PlaceRows();
			
			if (LinesChanged != null)
			{
				LinesChanged(this, e);
			}
		}
		
		/// <summary>
		/// Adjusts totals by the difference instead of re-querying: with kwota 100.00 and a
		/// PodatekVat difference of 23, both cells grow by 23. Any type except None and
		/// WartoscPrzedmiotu changes razem, but only notary fee and VAT change kwota.
		/// </summary>
		private void RepertoriumGroup_PriceChanged(object sender, Delegates.PriceChangedEventArgs e)
		{
			double kwota = Convert.ToDouble(sum.KwotaBrutto.Text);
			double razem = Convert.ToDouble(sum.Razem.Text);
			
			if (e.Type == ColumnName.WynagrodzenieNotariusza ||
			    e.Type == ColumnName.PodatekVat)
			{
				sum.KwotaBrutto.Text = (kwota + e.Difference).ToString("F");
			}
			
			if (e.Type != ColumnName.None && e.Type != ColumnName.WartoscPrzedmiotu)
			{
				sum.Razem.Text = (razem + e.Difference).ToString("F");
			}
			
			if (PriceChanged != null)
			{
				PriceChanged(sender, e);
			}
		}
		
		/// <summary>
		/// Returns at least 1 even when no row has lines, so an empty group still takes one line.
		/// </summary>
		public int PrintLines(Graphics g)
		{
			int count = 0;

			foreach (Row row in rows)
			{
				count += row.PrintLines(g);
			}

			if (count != 0)
				return count;

			return 1;
		}
		
		/// <summary>
		/// The outer border covers columns 1–5 when IsOdd is set and columns 6–21 otherwise. Each
		/// row's height is its print lines times the height of "W" in the shared font.
		/// </summary>
		public void Print(Graphics g, int x, int y, int width, int height, int start, int end, bool IsOdd, bool DrawText)
		{
			RepertoriumColumn[] columns = RepertoriumColumns.Columns;
			
			int primaryWidth = 0;
			
			if (IsOdd)
			{
				primaryWidth =
					columns[1].PrintWidth +
					columns[2].PrintWidth +
					columns[3].PrintWidth +
					columns[4].PrintWidth +
					columns[5].PrintWidth;
			}
			else
			{
				primaryWidth =
					columns[6].PrintWidth +
					columns[7].PrintWidth +
					columns[8].PrintWidth +
					columns[9].PrintWidth +
					columns[10].PrintWidth +
					columns[11].PrintWidth +
					columns[12].PrintWidth +
					columns[13].PrintWidth +
					columns[14].PrintWidth +
					columns[15].PrintWidth +
					columns[16].PrintWidth +
					columns[17].PrintWidth +
					columns[18].PrintWidth +
					columns[19].PrintWidth +
					columns[20].PrintWidth +
					columns[21].PrintWidth;
			}
			
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, x, y, primaryWidth, height);
			
			int pos = y;
			
			foreach (var row in rows)
			{
				int hgt = (int) ((row as Row).PrintLines(g) * Convertions.RealFontSize(g, RepertoriumGraphicObjects.Font, "W").Height);
				
				(row as Row).Print(g, x, pos, width, hgt, start, end, IsOdd, DrawText);
				pos += hgt;
			}
		}
		
		public PrintData Print(Graphics g, int x, int y, int start, int max, bool IsOdd, bool DrawText)
		{
			PrintData data = new PrintData();

			int pos = y;

			data.PrintedLines = 0;
			int i = 0;
			int cnt = 0;

			if (start != 1)
			{
				for (; i < rows.Count; i++)
				{
					int lines = ( (Row) rows[i] ).PrintLines(g);

					if (cnt + lines <= start)
					{
						cnt += lines;
					}
					else
					{
						cnt = start - cnt;
						break;
					}

					if (cnt == start)
					{
						cnt = 0;
						i++;
						break;
					}
				}
			}
			else if (!DrawText)
			{
				cnt = 1;
			}

			while (i < rows.Count)
			{
				if (max - data.PrintedLines <= 0)
				{
					data.IsWhole = false;
					break;
				}

				Row row = (Row) rows[i];
			    PrintData tmp;
			    
				if (cnt != 0)
				{
					tmp = row.Print(g, x, pos, cnt, max - data.PrintedLines, IsOdd, false);
					cnt = 0;
				}
				else
				{
					tmp = row.Print(g, x, pos, 1, max - data.PrintedLines, IsOdd, true);
				}
				
			    pos += tmp.Height;
			    
				data.Height += tmp.Height;
				data.PrintedLines += tmp.PrintedLines;

				if (tmp.IsWhole == false)
				{
					data.IsWhole = false;
					break;
				}

				i++;
			}
			
			// When IsOdd is not set, the sum cells are drawn after columns 6–14, as tall as the
			// rows printed here.
			if (!IsOdd)
			{
				RepertoriumColumn[] columns = RepertoriumColumns.Columns;
				int primWidth =
					columns[6].PrintWidth +
					columns[7].PrintWidth +
					columns[8].PrintWidth +
					columns[9].PrintWidth +
					columns[10].PrintWidth +
					columns[11].PrintWidth +
					columns[12].PrintWidth +
					columns[13].PrintWidth +
					columns[14].PrintWidth;
				sum.Print(g, x + primWidth, y, 0, data.Height, DrawText);
			}

			return data;
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				sum.Dispose();
				
				foreach (Row row in rows)
				{
					row.Dispose();
				}
				
				if (components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose(disposing);
		}
	}
}
