using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Delegates;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Controls.Repertorium
{
	/// <summary>
	/// Summary description for PriceEmptyRow.
	/// </summary>
	public class PriceEmptyRow : UserControl
	{
		private Container components;
		private ArrayList labels = new ArrayList();

		public PriceEmptyRow()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Initialize();
		}

		private void Initialize()
		{
			int x = 2;
			int h = 13;

			this.SuspendLayout();

			#region ls
			EmptyLabel l = new EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			// Each label is 2 px narrower than its column, so the ControlText background shows
			// through as a dark grid line between cells.
			l.Size = new Size(RepertoriumColumns.Columns[5].Width-2,h);
			// x accumulates column widths, so after the last label it equals the full row width
			// used for this control's size.
			x+=RepertoriumColumns.Columns[5].Width;
			#endregion ls

			#region le
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[6].Width-2,h);
			x+=RepertoriumColumns.Columns[6].Width;
			#endregion le

			#region th
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[7].Width-2,h);
			x+=RepertoriumColumns.Columns[7].Width;
			#endregion th

			#region jh
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[8].Width-2,h);
			x+=RepertoriumColumns.Columns[8].Width;
			#endregion jh

			#region se
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[9].Width-2,h);
			x+=RepertoriumColumns.Columns[9].Width;
			#endregion se

			#region be
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[10].Width-2,h);
			x+=RepertoriumColumns.Columns[10].Width;
			#endregion be

			#region se
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[11].Width-2,h);
			x+=RepertoriumColumns.Columns[11].Width;
			#endregion se

			#region je
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[12].Width-2,h);
			x+=RepertoriumColumns.Columns[12].Width;
			#endregion je

			#region BH
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[13].Width-2,h);
			x+=RepertoriumColumns.Columns[13].Width;
			#endregion BH

			#region BE
			l = new FENLETEC.Controls.Common.EmptyLabel();
			labels.Add(l);
			Controls.Add(l);
			l.Location = new Point(x,0);
			l.Size = new Size(RepertoriumColumns.Columns[14].Width-2,h);
			x+=RepertoriumColumns.Columns[14].Width;
			#endregion BE

			this.Location = new Point(0,0);
			// Width is the sum of columns 5 to 14, so it follows RepertoriumColumns rather than
			// the designer size of 150.
			this.Size = new Size(x,13);

			this.ResumeLayout(false);

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			foreach(EmptyLabel l in labels)
			{
				l.Dispose();
			}
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Name = "PriceEmptyRow";
			this.Size = new System.Drawing.Size(150, 15);
		}
		#endregion
	}
}

namespace FENLETEC.Controls.Repertorium
{
	/// <summary>
	/// Summary description for PricePart.
	/// </summary>
	public sealed class PricePart : UserControl
	{

		#region pola prywatne
		/// <summary>
		/// id_czynnosci do której należy dana sekwencja opłat
		/// </summary>
		private long czynnosc=0;
		private long rodzina=0;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private Container components;
		/// <summary>
		/// Obiekt wypełniający pole pod opłatami
		/// </summary>
		PriceEmptyRow empty = new PriceEmptyRow();
		/// <summary>
		/// Szerokość panelu
		/// </summary>
		private int width;
		/// <summary>
		/// Numer sekwencji opłat
		/// </summary>
		private string number="";
		/// <summary>
		/// Kolekcja opłat
		/// </summary>
		private ArrayList prices = new ArrayList();
		#endregion

		#region pola publiczne
		/// <summary>
		/// Static and shared by every PricePart, so a change in any instance sets it; nothing in
		/// this class resets it.
		/// </summary>
		public static bool edytowane = false;
		#endregion 

		#region własności
		/// <summary>
		/// Id czynności do której należy dana sekwencja opłat
		/// </summary>
		public long Czynnosc
		{
			get{return czynnosc;}
			set{czynnosc = value;}
		}
		/// <summary>
		/// Numer sekwencji opłat
		/// </summary>
		public string Number
		{
			get{return number;}
			set{number = value;}
		}
		/// <summary>
		/// Kolekcja opłat zwarta w obiekcie
		/// </summary>
		public ArrayList Prices
		{
			get{return prices;}
		}
		/// <summary>
		/// Ilość opłat w sekwencji opłat
		/// </summary>
		public int Lines
		{
			get{return prices.Count;}
		}
		/// <summary>
		/// Szerokość obiektu
		/// </summary>
		public int Width{
			// This is the width of a fresh PriceRow captured in Initialize, not the control's
			// current Size.Width.
			get{return width;}
		}
		public long Rodzina
		{
			get{return rodzina;}
			set{rodzina=value;}
		}
		#endregion

		#region Klasy publiczne
		/// <summary>
		/// Zwraca/ustawia wiersz z opłatami
		/// </summary>
		public PriceRow this[long oplata]
		{
			get
			{
				foreach(PriceRow l in prices)
				{
					if(l.IdOplaty == oplata) return l;
				}
				throw new Exception("Opłata o numerze - "+oplata.ToString()+", nie istnieje!");
			}
			// The index value is not used; the assigned row is appended, laid out and wired to the
			// same handlers as rows from AddEmptyRow.
			set
			{
				Controls.Add(value);
				prices.Add(value);
				PlacePrices();
				value.RowsChanged += new RowsChangedEventHandler(PriceRows_PricesChanged);
				value.PriceChanged += new PriceChangedEventHandler(PricePart_PriceChanged); //ustawia flagę w wypadku zmiany danych.
			}
		}
		#endregion

        #region konstruktory
        public PricePart()
		{
			// required by the Windows.Forms Designer.
			InitializeComponent();
			Initialize();
		}
		#endregion

		#region inicjacja i sprzatnie
		private void Initialize()
		{
			this.Resize += new EventHandler(PriceRows_Resize);
			this.SuspendLayout();
			this.Controls.Add(empty);
			// A throwaway row is created only to learn the row width, so the part is sized to a
			// row before any row exists.
			PriceRow a = new PriceRow();
			width = a.Width;
			a.Dispose();
			this.Size = new Size(width,20);
			empty.Location = new Point(this.Location.X,0);
			// The filler stays collapsed until PlacePrices sizes it against the real height.
			empty.Size = new Size(0,0);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			foreach(PriceRow l in prices)
			{
				l.Dispose();
			}
			empty.Dispose();
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region PlacePrices()
		/// <summary>
		/// Umieszcza obiekty na odpowiednich wierszach
		/// </summary>
		private void PlacePrices()
		{
			// Rows start at y=1, leaving a 1 px dark line above the first row.
			int y=1;
			int width=0;
			int i=0;
			this.SuspendLayout();
			foreach ( PriceRow l in prices)
			{
				// Tab order follows list order.
				l.TabIndex = i;
				l.Location = new Point(0,y);
				l.Size = new Size(l.Width,l.Height);  //powtórka, ale skutkuje, bo bez tego nie zmienia się rozmiar
				y += l.Height ;
				// The width comes from the last row; with no rows it stays 0 and the part shrinks
				// to zero width.
				width = l.Width;
				i++;
			}
			empty.Location = new Point(empty.Location.X,y);
			// The filler takes up leftover height minus a 1 px bottom line. With Height 100 and
			// rows ending at y=61, it gets 38 px and y becomes 100, so the size stays unchanged.
			if(y<this.Height)
			{
				empty.Size = new Size(width,this.Height-y-1);
				y+=empty.Height+1;
			}
			else
			{
				empty.Size = new Size(width,0);
			}
			// Setting Size raises Resize, which calls PlacePrices again; the second pass computes
			// the same size, so the recursion stops there.
			this.Size = new Size(width,y);
			this.ResumeLayout();
		}
		#endregion
		#region Add, Remove
		/// <summary>
		/// Dodaje wpis z tylko zerowym ustawieniem pola kwota, reszta pozostałych parametrów ustawiana jest na nie.
		/// </summary>
		public int AddEmptyRow()
		{
			PriceRow row = new PriceRow();
			// Handlers are attached before the insert, so a row whose insert fails is still wired
			// but never shown.
			row.RowsChanged += new RowsChangedEventHandler(PriceRows_PricesChanged);
			row.PriceChanged += new PriceChangedEventHandler(PricePart_PriceChanged); //ustawia flagę w wypadku zmiany danych.
			try
			{
				FENLETEC.DataBase.Queries qAll = new FENLETEC.DataBase.Queries();
                OstatnieId id = new OstatnieId();
				qAll.Add("INSERT INTO Oplata (id_oplaty, id_czynnosci, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow, do_zestawienia_sd, do_zestawienia_pcc, pcc_od_s_kap) VALUES ('"+id.IdOplaty.ToString()
					+"','"+czynnosc.ToString()+"','0.00','0','0.00','0','0.00','0.00','0.00',"
					+"'0.00','0.00','0.00','0.00','N','N','N')");
				// The row takes the id used in the INSERT before UpdateIdOplaty advances it.
				row.IdOplaty = id.IdOplaty;
				id.UpdateIdOplaty();
				try
				{
					FENLETEC.DB.BD.SExNonQuery(qAll,15);
					id.Save();
					// The row is added only after the INSERT succeeds; on failure the id
					// reservation is aborted.
					prices.Add(row);
					this.Controls.Add(row);
					PlacePrices();
				}
				catch
				{
                    id.Abort();
                }
            }
			catch(Exception e)
			{
				System.Windows.Forms.MessageBox.Show(e.ToString());
			}
			// Raised even when the insert failed, so listeners must read Lines rather than assume
			// it grew.
			if(LinesChanged != null) 
			{
				LinesChanged(this, new FENLETEC.Controls.Delegates.LinesChangedEventArgs(this.Lines));
			}
			// The width is returned whether or not the row was added.
			return row.Width;
		}
		/// <summary>
		/// Usuwa wpis z sekwencji
		/// </summary>
		/// <param name="id">id/identyfikator obiektu do usunięcia</param>
		void RemovePrice(long id)
		{
			foreach(PriceRow row in prices)
			{
				if(row.IdOplaty == id)
				{
					try
					{
						FENLETEC.DB.BD.SExNonQuery("DELETE FROM Oplata WHERE id_oplaty='"+id.ToString()+"'");
						row.FillData(new FENLETEC.Classes.PriceData()); //kwoty usuwanej opłaty wychodzą z sum
						// Removing from the list inside foreach is only valid because the method
						// returns right after; continuing the loop would make the enumerator
						// throw.
						prices.Remove(row);
						this.Controls.Remove(row);
						row.Dispose();
						PlacePrices();
					}
					catch(Exception e){e.ToString();}
					// Raised even if the DELETE failed and the row was kept.
					if(LinesChanged != null) 
					{
						LinesChanged(this, new FENLETEC.Controls.Delegates.LinesChangedEventArgs(this.Lines));
					}
					return;
				}
			}
		}
		#endregion
		public void Save()
		{
			foreach(object l in prices)
			{
				((PriceRow)l).Save();
			}
		}
		#region Zdarzenia
		public event FENLETEC.Controls.Delegates.PriceChangedEventHandler PriceChanged;
		public event FENLETEC.Controls.Delegates.LinesChangedEventHandler LinesChanged;
		#endregion
		#region metody w zdarzenia
		private void PricePart_PriceChanged(object sender,FENLETEC.Controls.Delegates.PriceChangedEventArgs e)
		{
			edytowane = true;
			if(PriceChanged != null) PriceChanged(sender,e);
		}
		private void PriceRows_PricesChanged(object sender,FENLETEC.Controls.Delegates.RowsChangedEventArgs e)
		{
			if(e.IsAdding) 
			{
				AddEmptyRow();
				return;
			}
			// A sequence always keeps at least one row: removing the only remaining row is
			// refused.
			if(prices.Count < 2) return;
			RemovePrice(e.IdOplaty);
		}
		private void PriceRows_Resize(object sender, EventArgs e)
		{
			PlacePrices();
		}
		#endregion
		#region Printing
		/// <summary>
		/// Zwraca ilość wierszy do wydrukowania
		/// </summary>
		/// <param name="g">Graphics obiekt</param>
		/// <returns></returns>
		public int PrintLines(Graphics g)
		{
			// Graphics is not used; one printed line per row.
			return prices.Count;
		}
		/// <summary>
		/// Drukuje uwiarsz
		/// </summary>
		/// <param name="g">Graphics obiekt</param>
		/// <param name="x">Pozycja x</param>
		/// <param name="y">Pozycja Y</param>
		/// <param name="width">Szerokość prostokąta do wydrukowania</param>
		/// <param name="height">Wysokość prostokąta do wydrukowania</param>
		/// <param name="start">Index na którym wydrukowywanie danego prostokąta się zaczyna</param>
		/// <param name="end">Index na którym kończy się wydrukowywanie danego prostokąta</param>
		/// <param name="IsOdd"></param>
		/// <param name="DrawText"></param>
		public void Print(Graphics g,int x,int y,int width,int height,int start,int end, bool IsOdd, bool DrawText)
		{
			int lastY = y;
			int lastX = x;
			RepertoriumColumn cs = RepertoriumColumns.Columns;
			g.DrawRectangle(RepertoriumGraphicObjects.Pen,x,y,width,height);
			// Column cell borders for columns 6 to 14 are drawn only when IsOdd is false.
			if ( !IsOdd )
			{
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[6].PrintWidth,height);
				lastX += cs[6].PrintWidth;
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[7].PrintWidth,height);
				lastX += cs[7].PrintWidth;
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[8].PrintWidth,height);
				lastX += cs[8].PrintWidth;
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[9].PrintWidth,height);
				lastX += cs[9].PrintWidth;
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[10].PrintWidth,height);
				lastX += cs[10].PrintWidth;
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[11].PrintWidth,height);
				lastX += cs[11].PrintWidth;
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[12].PrintWidth,height);
				lastX += cs[12].PrintWidth;
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[13].PrintWidth,height);
				lastX += cs[13].PrintWidth;
				g.DrawRectangle(RepertoriumGraphicObjects.Pen,lastX,y,cs[14].PrintWidth,height);
				lastX += cs[14].PrintWidth;
			}
			int st = start;
			// When text is drawn and printing starts at index 1, the row at index 0 is printed
			// too.
			if((start == 1) & DrawText) st--;
			// The end index is exclusive and is capped at the row count, so an end beyond the list
			// is harmless.
			for(int i = st; i<end && i<prices.Count ; i++)
			{
				// Null entries are skipped without advancing lastY.
				if(prices[i] != null)
				{
					PriceRow a = (PriceRow)prices[i];
					a.Print(g,x,lastY,a.Width,a.Height,IsOdd);
					lastY += a.Height;
				}
			}
		}
		#endregion
		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.BackColor = System.Drawing.SystemColors.ControlText;
			this.Name = "PricePart";
		}
		#endregion
	}
}
