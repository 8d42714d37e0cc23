using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls.Repertorium
{
	/// <summary>
	/// Część repertorium wyświetlająca informacje dotyczące czynności.
	/// </summary>
	public sealed class DataPart : System.Windows.Forms.UserControl
	{
		private int lines;
		
		//Komponenty.
		private FENLETEC.Controls.Common.DataLabel NumerRepertorium;
		private FENLETEC.Controls.Common.DataLabel DataCzynnosci;
		private FENLETEC.Controls.Common.LongTextBox Strony;
		private FENLETEC.Controls.Common.LongTextBox TrescCzynnosci;

		private System.ComponentModel.Container components = null;
		private int width;

		/// <summary>
		/// Wskazuje czy element został edytowany.
		/// </summary>
		public static bool edytowane;

		/// <summary>
		/// Zdarzenie informujące o zmianie ilości linii.
		/// </summary>
		public event EventHandler LinesNotification;

		/// <summary>
		/// Kontrolka przechowejąca numer repertorium.
		/// </summary>
		public FENLETEC.Controls.Common.DataLabel NumerRepertoriumControl
		{
			get
			{
				return NumerRepertorium;
			}
		}

		/// <summary>
		/// Kontrolka przechowująca datę czynności.
		/// </summary>
		public FENLETEC.Controls.Common.DataLabel DataCzynnosciControl
		{
			get
			{
				return DataCzynnosci;
			}
		}

		/// <summary>
		/// Kontrolka przechowująca numery stron.
		/// </summary>
		public FENLETEC.Controls.Common.LongTextBox StronyControl
		{
			get
			{
				return Strony;
			}
		}

		/// <summary>
		/// Kontrolka przechowująca opis czynności.
		/// </summary>
		public FENLETEC.Controls.Common.LongTextBox TrescCzynnosciControl
		{
			get
			{
				return TrescCzynnosci;
			}
		}

		/// <summary>
		/// Szerokość jednej linii.
		/// </summary>
		public int Width
		{
			get
			{
				return width;
			}
		}

		/// <summary>
		/// Liczba wszystkich linii.
		/// </summary>
		public int Lines
		{
			get
			{
				return lines;
			}
		}
		
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public DataPart()
		{
			InitializeComponent();
			// Initialize must run after InitializeComponent, which creates the four fields. It
			// overrides their designer positions and sizes with widths from RepertoriumColumns.
			Initialize();
		}

		/// <summary>
		/// Zdarzenie z polami edycyjnymi i modyfikacją ich zawartości.
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia.</param>
		/// <param name="e">Argumenty.</param>
		private void Edycja_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// edytowane is static, so a key press in any DataPart instance sets it for all of
			// them. Nothing in this class clears it.
			edytowane=true;
		}

		/// <summary>
		/// Inicjalizuje część repertorium wyświetlającą dane.
		/// </summary>
		void Initialize()
		{
			// Column widths must be initialized before the layout below reads them.
			RepertoriumColumns.Initialize();

			lines=1;
			this.SuspendLayout();

			int current_x=0;
			// A row height of 15 replaces the designer's 20 for every field and for the control
			// itself.
			int height=15;
			
			//Numer repertorium.
			NumerRepertorium.Location=new System.Drawing.Point(current_x,0);
			NumerRepertorium.Size=new System.Drawing.Size(RepertoriumColumns.Columns[1].Width,height);
			current_x+=RepertoriumColumns.Columns[1].Width;
			
			//Data czynności.
			DataCzynnosci.Location = new System.Drawing.Point(current_x, 0);
			DataCzynnosci.Size = new System.Drawing.Size(RepertoriumColumns.Columns[2].Width,height);
			current_x+=RepertoriumColumns.Columns[2].Width;
			
			//Strony.
			Strony.Location = new System.Drawing.Point(current_x, 0);
			Strony.Size = new System.Drawing.Size(RepertoriumColumns.Columns[3].Width,height);
			current_x+=RepertoriumColumns.Columns[3].Width;

			Strony.LinesNotification+=new EventHandler(DataPart_LinesNotification);

			//Czynnosc.
			TrescCzynnosci.Location = new System.Drawing.Point(current_x, 0);
			TrescCzynnosci.Size = new System.Drawing.Size(RepertoriumColumns.Columns[4].Width,height);
			current_x+=RepertoriumColumns.Columns[4].Width;
			
			TrescCzynnosci.LinesNotification+=new EventHandler(DataPart_LinesNotification);

			this.Size=new System.Drawing.Size(current_x,height);
			
			// Width is the sum of the screen widths of columns 1 to 4, the length of one line.
			width=current_x;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Uzupełnia pole danymi.
		/// </summary>
		/// <param name="data">Dane.</param>
		public void FillData(RepertoriumOperationData data)
		{
			NumerRepertorium.Text = Convertions.GetNumber(data.Data.NumerRepertorium);
			// A positive NumerAktu is shown on a second line in parentheses, for example "(7)"
			// under the number.
			if (data.Data.NumerAktu>0)  NumerRepertorium.Text += "\n" + "(" + data.Data.NumerAktu.ToString() + ")";
			DataCzynnosci.Text = data.Data.DataCzynnosci.ToString("dd-MM-yyyy");
			Strony.Text = data.Data.Strony;
			TrescCzynnosci.Text = data.Data.Tresc;
		}

		/// <summary>
		/// Zwraca ilość linii potrzebnych do wydruku.
		/// </summary>
		/// <param name="g">Obiekt aktualnie renderowanego rysunku.</param>
		/// <returns>Ilość linii do wyświetlenia części.</returns>
		public int PrintLines(Graphics g)
		{
			RepertoriumColumn[] columns=RepertoriumColumns.Columns;
			int x=0;

			//Numery stron.
			if(x<StronyControl.PrintLines(g, columns[3].PrintWidth, RepertoriumGraphicObjects.Font))
			{
				x = StronyControl.PrintLines(g, columns[3].PrintWidth, RepertoriumGraphicObjects.Font);
			}

			//Treść czynności.
			if(x<TrescCzynnosci.PrintLines(g, columns[4].PrintWidth, RepertoriumGraphicObjects.Font))
			{
				x = TrescCzynnosci.PrintLines(g, columns[4].PrintWidth, RepertoriumGraphicObjects.Font);
			}

			return x;
		}
		
		/// <summary>
		/// Liczy ilość linii potrzebnych do wyświetlenia zawartości komponentu.
		/// </summary>
		/// <returns>Ilość linii do wyświetlenia całego opisu.</returns>
		public int CountLines(Graphics g)
		{
			RepertoriumColumns.Initialize();
			// Starting at 1 makes the result at least one line even for empty fields. PrintLines
			// starts at 0 instead and can return 0.
			int x=1;

			//Numery stron.
			if(x<StronyControl.CountLines(g, RepertoriumColumns.Columns[3].PrintWidth, RepertoriumGraphicObjects.Font))
			{
				x=StronyControl.CountLines(g, RepertoriumColumns.Columns[3].PrintWidth, RepertoriumGraphicObjects.Font);
			}

			//Treść czynności.
			if(x<TrescCzynnosci.CountLines(g, RepertoriumColumns.Columns[4].PrintWidth, RepertoriumGraphicObjects.Font))
			{
				x=TrescCzynnosci.CountLines(g, RepertoriumColumns.Columns[4].PrintWidth, RepertoriumGraphicObjects.Font);
			}

			return x;
		}
		
		/// <summary>
		/// Drukuje zawartość panelu danych czynności.
		/// </summary>
		/// <param name="g">Obiekt aktualnie renderowanego rysunku.</param>
		/// <param name="x">Współrzędna x punktu początkowego rysowania.</param>
		/// <param name="y">Współrzędna y punktu początkowego rysowania.</param>
		/// <param name="width">Szerokość wiersza.</param>
		/// <param name="height">Wysokość bloku.</param>
		/// <param name="start">Początku do wyświetlenia pierwszego wiersza.</param>
		/// <param name="end">Maksymalna ilość wierszy do wyświetlenia.</param>
		public void Print(Graphics g, int x, int y, int width, int height, int start, int end, bool DrawText)
		{
			int current_x=x;
			// Columns 1 to 4 are laid out left to right by print width. Start and end only reach
			// Strony and TrescCzynnosci; the two labels are drawn whole on every call.
			RepertoriumColumn[] columns=RepertoriumColumns.Columns;
			
			//Ramka.
			g.DrawRectangle(
				RepertoriumGraphicObjects.Pen,
				x,
				y,
				columns[1].PrintWidth+columns[2].PrintWidth+columns[3].PrintWidth+columns[4].PrintWidth,
				height);

			//Numer repertorium.
			NumerRepertorium.Print(g,
				current_x,
				y,
				columns[1].PrintWidth,
				height, DrawText);

			current_x+=columns[1].PrintWidth;

			//Data czynności.
			DataCzynnosci.Print(g,
				current_x,
				y,
				columns[2].PrintWidth,
				height, DrawText);

			current_x+=columns[2].PrintWidth;
		
			//Strony.
			Strony.Print(g,
				current_x,
				y,
				columns[3].PrintWidth,
				height,
				start,
				end, DrawText);

			current_x+=columns[3].PrintWidth;
		
			//Treść czynności.
			TrescCzynnosci.Print(g,
				current_x,
				y,
				columns[4].PrintWidth,
				height,
				start,
				end, DrawText);

			current_x+=columns[4].PrintWidth;
		}

		/// <summary>
		/// Informuj o zmianie jednego z pól, które może mieć więcej niż jedną linię.
		/// </summary>
		/// <param name="sender">Nadawca zdarzenia.</param>
		/// <param name="e">Argument.</param>
		private void DataPart_LinesNotification(object sender, EventArgs e)
		{
			int max=0;

			if(max<Strony.Lines)
			{
				max=Strony.Lines;
			}

			if(max<TrescCzynnosci.Lines)
			{
				max=TrescCzynnosci.Lines;
			}

			// The event fires only when the line count actually changes, and it passes null
			// arguments, so handlers must not read them. Because max starts at 0, lines can drop
			// below the initial 1 if both fields report 0.
			if(lines!=max)
			{
				lines=max;

				if(LinesNotification!=null)
				{
					LinesNotification(this,null);
				}
			}
		}

		/// <summary>
		/// Zwolnienie wszystkich zasobów.
		/// </summary>
		/// <param name="disposing">true jeśli zarządzalne zasoby powinny być zwolnione; false w przeciwnym razie.</param>
		protected override void Dispose(bool disposing)
		{
			NumerRepertorium.Dispose();
			DataCzynnosci.Dispose();
			Strony.Dispose();
			TrescCzynnosci.Dispose();

			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> 
		/// Metoda wymagana przez Projektanta.
		/// </summary>
		/// 
		private void InitializeComponent()
		{
			//
			// DataPart
			//
			NumerRepertorium = new FENLETEC.Controls.Common.DataLabel();
			DataCzynnosci = new FENLETEC.Controls.Common.DataLabel();
			Strony = new FENLETEC.Controls.Common.LongTextBox();
			TrescCzynnosci = new FENLETEC.Controls.Common.LongTextBox();
			this.SuspendLayout();

			// 
			// NumerRepertorium
			// 
			this.NumerRepertorium.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
			this.NumerRepertorium.BackColor = System.Drawing.SystemColors.Window;
			this.NumerRepertorium.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NumerRepertorium.Location = new System.Drawing.Point(0, 0);
			this.NumerRepertorium.Name = "NumerRepertorium";
			this.NumerRepertorium.Size = new System.Drawing.Size(80, 20);
			this.NumerRepertorium.TabIndex = 0;
			this.NumerRepertorium.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			// 
			// DataCzynnosci
			// 
			this.DataCzynnosci.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
			this.DataCzynnosci.BackColor = System.Drawing.SystemColors.Window;
			this.DataCzynnosci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DataCzynnosci.Location = new System.Drawing.Point(88, 0);
			this.DataCzynnosci.Name = "DataCzynnosci";
			this.DataCzynnosci.Size = new System.Drawing.Size(80, 20);
			this.DataCzynnosci.TabIndex = 1;
			this.DataCzynnosci.TextAlign = System.Drawing.ContentAlignment.TopCenter;

			// 
			// Strony
			// 
			this.Strony.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
			this.Strony.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Strony.Location = new System.Drawing.Point(176, 0);
			this.Strony.Multiline = true;
			this.Strony.Name = "Strony";
			this.Strony.Size = new System.Drawing.Size(144, 20);
			this.Strony.TabIndex = 2;
			this.Strony.Text = "";
			this.Strony.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edycja_KeyPress);

			// 
			// TrescCzynnosci
			// 
			this.TrescCzynnosci.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
			this.TrescCzynnosci.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TrescCzynnosci.Location = new System.Drawing.Point(328, 0);
			this.TrescCzynnosci.Multiline = true;
			this.TrescCzynnosci.Name = "TrescCzynnosci";
			this.TrescCzynnosci.Size = new System.Drawing.Size(144, 20);
			this.TrescCzynnosci.TabIndex = 3;
			this.TrescCzynnosci.Text = "";
			this.TrescCzynnosci.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Edycja_KeyPress);

			// 
			// DataPart
			// 
			this.Controls.Add(this.TrescCzynnosci);
			this.Controls.Add(this.Strony);
			this.Controls.Add(this.DataCzynnosci);
			this.Controls.Add(this.NumerRepertorium);
			this.Name = "DataPart";
			this.Size = new System.Drawing.Size(480, 20);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
