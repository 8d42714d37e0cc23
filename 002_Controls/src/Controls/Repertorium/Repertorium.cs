/*
 * Shows one row of fee and tax amounts as ten edit boxes placed side by side, with widths taken
 * from entries 5 through 14 of RepertoriumColumns.Columns. FillData loads values into the boxes.
 * Edits in the boxes reach PriceRow_PriceChanged, which tags the event with a column name and
 * raises PriceChanged again. Row add and remove signals from the boxes are raised again as
 * RowsChanged, carrying IdOplaty. Save writes all ten values to the Oplata row whose key is
 * IdOplaty, so IdOplaty must be set before saving. Print draws either the first column alone or
 * the other nine, depending on IsOdd.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Controls.Common;
using FENLETEC.Controls.Delegates;
using DevExpress.XtraEditors;

namespace FENLETEC.Controls.Repertorium
{
	public sealed class PriceRow : UserControl
	{
		#region FIELDS
		/// <summary>
		/// Key of the Oplata record this row edits. It is used in the WHERE clause of Save and
		/// passed with every RowsChanged event.
		/// </summary>
		private long oplata;
		private PriceTextBox WartoscPrzedmiotu;
		private NumericTextBox GrupaPodatkowa;
		private PriceTextBox PodatekOdSpadkowIDarowizn;
		private PriceTextBox PodatekOdCzynnosciCywilnoPrawnych;
		private PriceTextBox OplataSkarbowa;
		private PriceTextBox OplataSadowa;
		private PriceTextBox OplataZaDrukKsiegiWieczystej;
		private PriceTextBox WynagrodzenieNotariusza;
		private PriceTextBox PodatekVAT;
		private System.ComponentModel.Container components = null;
		
		private PriceTextBox StawkaPodatku;
		/// <summary>
		/// Total row width computed by Initialize from the column widths. It is not updated if the
		/// control is resized later.
		/// </summary>
		private int width;

		#endregion

		#region DELEGATES AND EVENTS
		public event FENLETEC.Controls.Delegates.RowsChangedEventHandler RowsChanged;
		public event FENLETEC.Controls.Delegates.PriceChangedEventHandler PriceChanged;
		#endregion
		
		#region PROPERTIES
		public PriceTextBox WartoscPrzedmiotuControl
		{
			get { return this.WartoscPrzedmiotu; }
		}

		public NumericTextBox GrupaPodatkowaControl
		{
			get { return this.GrupaPodatkowa; }
		}

		public PriceTextBox PodatekOdSpadkowIDarowiznControl
		{
			get { return this.PodatekOdSpadkowIDarowizn; }
		}

		public PriceTextBox StawkaPodatkuControl
		{
			get { return this.StawkaPodatku; }
		}

		public PriceTextBox PodatekOdCzynnosciCywilnoPrawnychControl
		{
			get { return this.PodatekOdCzynnosciCywilnoPrawnych; }
		}

		public PriceTextBox OplataSkarbowaControl
		{
			get { return this.OplataSkarbowa; }
		}

		public PriceTextBox OplataSadowaControl
		{
			get { return this.OplataSadowa; }
		}

		public PriceTextBox OplataZaDrukKsiegiWieczystejControl
		{
			get { return this.OplataZaDrukKsiegiWieczystej; }
		}

		public PriceTextBox WynagrodzenieNotariuszaControl
		{
			get { return this.WynagrodzenieNotariusza; }
		}

		public PriceTextBox PodatekVATControl
		{
			get { return this.PodatekVAT; }
		}

		/// <summary>
		/// Hides Control.Width and returns the width fixed at construction, not the live size. It
		/// is 1 plus the sum of the ten column widths.
		/// </summary>
		public new int Width
		{
			get { return this.width; }
		}

		public long IdOplaty
		{
			get{ return this.oplata; }
			set{ this.oplata = value; }
		}
		#endregion	

		#region CONSTRUCTORS
		public PriceRow()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Call user init method
			this.Initialize();
		}
		#endregion

		#region METHODS
		/// <summary>
		/// Lays out the boxes left to right, overriding the positions set by InitializeComponent.
		/// Each box is its column width minus 2, so a 2-pixel gap shows the control's dark
		/// BackColor as a grid line. For example, if column 5 is 100 wide, WartoscPrzedmiotu sits
		/// at x=1 with width 98, and the next box starts at x=101.
		/// </summary>
		private void Initialize()
		{
			// redraw the control on resize - this is required to avoid artifacts
			this.ResizeRedraw = true;

			int x = 1;
			int height = 13;
			
			// Must run before any Columns entry is read, because each width below comes from it.
			RepertoriumColumns.Initialize();
			
			this.SuspendLayout();
			
			this.WartoscPrzedmiotu.Location = new Point( x, 0 );
			this.WartoscPrzedmiotu.Size = new Size( RepertoriumColumns.Columns[ 5 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 5 ].Width;

			this.GrupaPodatkowa.Location = new Point( x, 0 );
			this.GrupaPodatkowa.Size = new Size( RepertoriumColumns.Columns[ 6 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 6 ].Width;
			
			this.PodatekOdSpadkowIDarowizn.Location = new Point( x, 0 );
			this.PodatekOdSpadkowIDarowizn.Size = new Size( RepertoriumColumns.Columns[ 7 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 7 ].Width;

			this.StawkaPodatku.Location = new Point( x, 0 );
			this.StawkaPodatku.Size = new Size( RepertoriumColumns.Columns[ 8 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 8 ].Width;
			
			this.PodatekOdCzynnosciCywilnoPrawnych.Location = new Point( x, 0 );
			this.PodatekOdCzynnosciCywilnoPrawnych.Size = new Size( RepertoriumColumns.Columns[ 9 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 9 ].Width;
			
			this.OplataSkarbowa.Location = new Point( x, 0 );
			this.OplataSkarbowa.Size = new Size( RepertoriumColumns.Columns[ 10 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 10 ].Width;

			this.OplataSadowa.Location = new Point( x, 0 );
			this.OplataSadowa.Size = new Size( RepertoriumColumns.Columns[ 11 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 11 ].Width;

			this.OplataZaDrukKsiegiWieczystej.Location = new Point( x, 0 );
			this.OplataZaDrukKsiegiWieczystej.Size = new Size( RepertoriumColumns.Columns[ 12 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 12 ].Width;

			this.WynagrodzenieNotariusza.Location = new Point( x, 0 );
			this.WynagrodzenieNotariusza.Size = new Size( RepertoriumColumns.Columns[ 13 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 13 ].Width;
			
			this.PodatekVAT.Location = new Point( x, 0 );
			this.PodatekVAT.Size = new Size( RepertoriumColumns.Columns[ 14 ].Width - 2, height );
			x += RepertoriumColumns.Columns[ 14 ].Width;

			// x now equals 1 plus the sum of all ten widths, because of the 1-pixel left margin.
			this.Size = new Size( x, height );
			this.width = x;

			this.ResumeLayout( false );
		}

		#region DATA
		/// <summary>
		/// data must not be null. Each member is copied into the box of the same column, in column
		/// order. The source member PodatekVat feeds the PodatekVAT box.
		/// </summary>
		public void FillData( PriceData data )
		{
			this.WartoscPrzedmiotu.Value = data.WartoscPrzedmiotu;
			this.GrupaPodatkowa.Value = data.GrupaPodatkowa;
			this.PodatekOdSpadkowIDarowizn.Value = data.PodatekOdSpadkowIDarowizn;
			this.StawkaPodatku.Value = data.StawkaPodatku;
			this.PodatekOdCzynnosciCywilnoPrawnych.Value = data.PodatekOdCzynnosciCywilnoPrawnych;
			this.OplataSkarbowa.Value = data.OplataSkarbowa;
			this.OplataSadowa.Value = data.OplataSadowa;
			this.OplataZaDrukKsiegiWieczystej.Value = data.OplataZaDrukKsiegiWieczystej;			
			this.WynagrodzenieNotariusza.Value = data.WynagrodzenieNotariusza;
			this.PodatekVAT.Value = data.PodatekVat;
		}
		#endregion

		#region EVENT HANDLERS
		#region SELF

		/// <summary>
		/// Finds which box raised the event by comparing it against each field, sets e.Type to the
		/// matching column, and raises PriceChanged with the original sender and the same args. If
		/// the sender matches no field, e.Type keeps whatever the caller set.
		/// </summary>
		private void PriceRow_PriceChanged( object sender, FENLETEC.Controls.Delegates.PriceChangedEventArgs e )
		{
			PriceTextBox source = ( PriceTextBox ) sender;

			// The checks are independent ifs, not else-ifs, but a sender can match at most one
			// field.
			if ( source.Equals( this.WartoscPrzedmiotu ) )
			{ e.Type = FENLETEC.Classes.Enumerators.ColumnName.WartoscPrzedmiotu; }

			if ( source.Equals( this.GrupaPodatkowa ) )
			{ e.Type = FENLETEC.Classes.Enumerators.ColumnName.GrupaPodatkowa; }

			if ( source.Equals( this.PodatekOdSpadkowIDarowizn ) )
			{ e.Type = FENLETEC.Classes.Enumerators.ColumnName.PodatekOdSpadkowIDarowizn; }

			if ( source.Equals( this.PodatekOdCzynnosciCywilnoPrawnych ) )
			{ e.Type = FENLETEC.Classes.Enumerators.ColumnName.PodatekOdCzynnosciCywilnoPrawnych; }

			if ( source.Equals( this.OplataSkarbowa ) )
			{ e.Type = FENLETEC.Classes.Enumerators.ColumnName.OplataSkarbowa; }

			if ( source.Equals( this.OplataSadowa ) )
			{ e.Type = FENLETEC.Classes.Enumerators.ColumnName.OplataSadowa; }

			if ( source.Equals( this.OplataZaDrukKsiegiWieczystej ) )
			{ e.Type = FENLETEC.Classes.Enumerators.ColumnName.OplataZaDrukKsiegiWieczystej; }

			if ( source.Equals( this.WynagrodzenieNotariusza ) )
			{ 
				e.Type = FENLETEC.Classes.Enumerators.ColumnName.WynagrodzenieNotariusza;

				// The VAT rate defaults to 22.0. It is replaced only when a rate id is configured
				// (greater than 0) and the record read for it has a non-empty short name.
				double stawka = 22.0;
				if ( RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0 )
				{
					FENLETEC.Classes.BasicData.PodatekStawkiDaneDB stawki = new FENLETEC.Classes.BasicData.PodatekStawkiDaneDB();
					stawki.Read( RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej );

					if ( stawki.Dane.NazwaSkrocona.Length > 0 )
					{ stawka = stawki.Dane.stawka; }
				}

				// VAT = stawka note x stawka VAT
				this.PodatekVAT.Value = ( stawka * this.WynagrodzenieNotariusza.Value ) / 100.00;
			}

			if ( source.Equals( this.PodatekVAT ) )
			{ e.Type = FENLETEC.Classes.Enumerators.ColumnName.PodatekVAT; }

			// generate the event
			if( PriceChanged != null )
				PriceChanged(sender, e);
		}

		/// <summary>
		/// Raises the child's row signal again as RowsChanged, passing its IsAdding flag and this
		/// row's record id so listeners know which Oplata row is affected.
		/// </summary>
		private void PriceRow_RowChanged( object sender, FENLETEC.Controls.Delegates.RowChangedEventArgs e )
		{
			// generate the event
			if ( RowsChanged != null )
				RowsChanged( sender, new FENLETEC.Controls.Delegates.RowsChangedEventArgs( e.IsAdding, oplata ) );
		}
		#endregion

		#region CHILD CONTROLS
		/// <summary>
		/// GrupaPodatkowa has no PriceChanged wiring, so its text changes are reported here. The
		/// event carries value 0.0 with the sender set to the WartoscPrzedmiotu box, and the column
		/// name tells listeners which field changed.
		/// </summary>
		private void GrupaPodatkowa_TextChanged(object sender, EventArgs e)
		{
			// The event is raised directly, so the type-tagging in PriceRow_PriceChanged is
			// skipped.
			if ( PriceChanged != null )
				PriceChanged( this.WartoscPrzedmiotu, 
					new PriceChangedEventArgs( 0.0, FENLETEC.Classes.Enumerators.ColumnName.GrupaPodatkowa ) );
		}

		private void StawkaPodatku_TextChanged(object sender, EventArgs e)
		{
			PriceRow_PriceChanged( this.PodatekOdSpadkowIDarowizn, 
				new PriceChangedEventArgs( 0.0, FENLETEC.Classes.Enumerators.ColumnName.StawkaPodatku ) );
		}

		/// <summary>
		/// Routes the text change through PriceRow_PriceChanged. Because the sender is
		/// WartoscPrzedmiotu, the Type stays WartoscPrzedmiotu.
		/// </summary>
		private void WartoscPrzedmiotu_TextChanged(object sender, EventArgs e)
		{
			PriceRow_PriceChanged( this.WartoscPrzedmiotu, 
				new PriceChangedEventArgs( 0.0, FENLETEC.Classes.Enumerators.ColumnName.WartoscPrzedmiotu ) );
		}

		#endregion
		#endregion
		#region DATABASE
		/// <summary>
		/// Writes every column back to the Oplata row keyed by IdOplaty in one UPDATE. Numbers are
		/// formatted by Convertions.ToStringMySql, and the group text is escaped with
		/// MySqlHelper.EscapeString.
		/// </summary>
		public void Save()
		{
			try
			{
				FENLETEC.DB.BD.SExNonQuery( "UPDATE " + 
										   "Oplata SET " +
										   "wartosc_przedmiotu='" + Convertions.ToStringMySql( WartoscPrzedmiotu.Value ) + "', " +
										   "podatek_od_spadkow_i_darowizn='" + Convertions.ToStringMySql( PodatekOdSpadkowIDarowizn.Value ) + "', " +
										   "grupa_podatkowa='" + MySql.Data.MySqlClient.MySqlHelper.EscapeString( GrupaPodatkowa.Text ) + "', " +
										   "podatek_od_czynnosci_cywilnoprawnych='" + Convertions.ToStringMySql( PodatekOdCzynnosciCywilnoPrawnych.Value ) + "', " +
										   "stawka_podatku='" + Convertions.ToStringMySql( StawkaPodatku.Value ) + "', " +
										   "oplata_skarbowa='" + Convertions.ToStringMySql( OplataSkarbowa.Value ) + "', " +
										   "oplata_sadowa='" + Convertions.ToStringMySql( OplataSadowa.Value ) + "', " +
										   "oplata_za_druk_ksiegi_wieczystej='" + Convertions.ToStringMySql( OplataZaDrukKsiegiWieczystej.Value ) + "', " +					   
										   "wynagrodzenie_notariusza='" + Convertions.ToStringMySql( WynagrodzenieNotariusza.Value ) + "', " +
										   "podatek_vat='" + Convertions.ToStringMySql( PodatekVAT.Value ) + "' " +
										   "WHERE id_oplaty='" + this.oplata.ToString() + "'" );
			}
			catch
			{
				// Any database failure is replaced by a plain Exception naming the record id, and
				// the original exception is not kept.
				throw new Exception( "Błąd podczas zapisywania opłaty o numerze id = " + oplata.ToString() );
			}
		}
		#endregion
		#region PRINT
		/// <summary>
		/// Draws this row's cells on a print page, with each cell advancing x1 by its column's
		/// PrintWidth. When IsOdd is true, only the first column (index 5) is drawn and the method
		/// returns. Otherwise columns 6 through 14 are drawn starting at x.
		/// </summary>
		public void Print( Graphics g, int x, int y, int width, int height, bool IsOdd )
		{
			int x1 = x;

			if ( IsOdd ) // draw on the odd column
			{
				this.WartoscPrzedmiotu.Print( g, x1, y, RepertoriumColumns.Columns[ 5 ].PrintWidth, height );
				x1 += RepertoriumColumns.Columns[ 5 ].PrintWidth;

				return;
			}

			// else draw on the even column
			this.GrupaPodatkowa.Print( g, x1, y, RepertoriumColumns.Columns[ 6 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 6 ].PrintWidth;
			
			this.PodatekOdSpadkowIDarowizn.Print( g, x1, y, RepertoriumColumns.Columns[ 7 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 7 ].PrintWidth;
			
			this.StawkaPodatku.Print( g, x1, y, RepertoriumColumns.Columns[ 8 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 8 ].PrintWidth;

			this.PodatekOdCzynnosciCywilnoPrawnych.Print( g, x1, y, RepertoriumColumns.Columns[ 9 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 9 ].PrintWidth;

			this.OplataSkarbowa.Print( g, x1, y, RepertoriumColumns.Columns[ 10 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 10 ].PrintWidth;

			this.OplataSadowa.Print( g, x1, y, RepertoriumColumns.Columns[ 11 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 11 ].PrintWidth;
			
			this.OplataZaDrukKsiegiWieczystej.Print( g, x1, y, RepertoriumColumns.Columns[ 12 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 12 ].PrintWidth;

			this.WynagrodzenieNotariusza.Print( g, x1, y, RepertoriumColumns.Columns[ 13 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 13 ].PrintWidth;
			
			this.PodatekVAT.Print( g, x1, y, RepertoriumColumns.Columns[ 14 ].PrintWidth, height );
			x1 += RepertoriumColumns.Columns[ 14 ].PrintWidth;
		}
		#endregion

		#endregion

		#region Component Designer generated code
		#region DISPOSE
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The child boxes are disposed on every call, whatever the value of disposing. The
			// designer container is disposed only when disposing is true.
			this.WartoscPrzedmiotu.Dispose();
			this.GrupaPodatkowa.Dispose();
			this.PodatekOdSpadkowIDarowizn.Dispose();
			this.StawkaPodatku.Dispose();
			this.PodatekOdCzynnosciCywilnoPrawnych.Dispose();
			this.OplataSkarbowa.Dispose();
			this.OplataSadowa.Dispose();
			this.OplataZaDrukKsiegiWieczystej.Dispose();
			this.WynagrodzenieNotariusza.Dispose();
			this.PodatekVAT.Dispose();
			
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		#endregion

		#region DESIGNER CODE
		/// <summary>
		/// Creates the boxes and wires their events. The positions and sizes set here are
		/// overwritten by Initialize. Every PriceTextBox except StawkaPodatku feeds
		/// PriceRow_PriceChanged. GrupaPodatkowa reports through its TextChanged handler instead.
		/// All boxes except StawkaPodatku forward RowChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.StawkaPodatku = new PriceTextBox();
			this.PodatekVAT = new PriceTextBox();
			this.WynagrodzenieNotariusza = new PriceTextBox();
			this.GrupaPodatkowa = new NumericTextBox();
			this.OplataZaDrukKsiegiWieczystej = new PriceTextBox();
			this.OplataSadowa = new PriceTextBox();
			this.OplataSkarbowa = new PriceTextBox();
			this.PodatekOdCzynnosciCywilnoPrawnych = new PriceTextBox();
			this.PodatekOdSpadkowIDarowizn = new PriceTextBox();
			this.WartoscPrzedmiotu = new PriceTextBox();
			this.SuspendLayout();
			// 
			// StawkaPodatku
			// 
			this.StawkaPodatku.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.StawkaPodatku.BorderStyle = BorderStyle.None;
			this.StawkaPodatku.In = true;
			this.StawkaPodatku.Location = new Point(312, 0);
			this.StawkaPodatku.Multiline = true;
			this.StawkaPodatku.Name = "StawkaPodatku";
			this.StawkaPodatku.Size = new Size(96, 20);
			this.StawkaPodatku.TabIndex = 10;
			this.StawkaPodatku.TextAlign = HorizontalAlignment.Right;
			this.StawkaPodatku.Value = 0;
			// 
			// PodatekVAT
			// 
			this.PodatekVAT.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.PodatekVAT.BorderStyle = BorderStyle.None;
			this.PodatekVAT.In = true;
			this.PodatekVAT.Location = new Point(936, 0);
			this.PodatekVAT.Multiline = true;
			this.PodatekVAT.Name = "PodatekVAT";
			this.PodatekVAT.Size = new Size(100, 20);
			this.PodatekVAT.TabIndex = 9;
			this.PodatekVAT.TextAlign = HorizontalAlignment.Right;
			this.PodatekVAT.Value = 0;
			this.PodatekVAT.PriceChanged += new FENLETEC.Controls.Delegates.PriceChangedEventHandler(this.PriceRow_PriceChanged);
			this.PodatekVAT.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			// 
			// WynagrodzenieNotariusza
			// 
			this.WynagrodzenieNotariusza.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.WynagrodzenieNotariusza.BorderStyle = BorderStyle.None;
			this.WynagrodzenieNotariusza.In = true;
			this.WynagrodzenieNotariusza.Location = new Point(832, 0);
			this.WynagrodzenieNotariusza.Multiline = true;
			this.WynagrodzenieNotariusza.Name = "WynagrodzenieNotariusza";
			this.WynagrodzenieNotariusza.Size = new Size(100, 20);
			this.WynagrodzenieNotariusza.TabIndex = 8;
			this.WynagrodzenieNotariusza.TextAlign = HorizontalAlignment.Right;
			this.WynagrodzenieNotariusza.Value = 0;
			this.WynagrodzenieNotariusza.PriceChanged += new FENLETEC.Controls.Delegates.PriceChangedEventHandler(this.PriceRow_PriceChanged);
			this.WynagrodzenieNotariusza.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			// 
			// GrupaPodatkowa
			// 
			this.GrupaPodatkowa.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.GrupaPodatkowa.BackColor = SystemColors.Window;
			this.GrupaPodatkowa.BorderStyle = BorderStyle.None;
			this.GrupaPodatkowa.In = true;
			this.GrupaPodatkowa.Location = new Point(104, 0);
			this.GrupaPodatkowa.Multiline = true;
			this.GrupaPodatkowa.Name = "GrupaPodatkowa";
			this.GrupaPodatkowa.Size = new Size(96, 20);
			this.GrupaPodatkowa.TabIndex = 1;
			this.GrupaPodatkowa.TextAlign = HorizontalAlignment.Right;
			this.GrupaPodatkowa.Value = 0;
			this.GrupaPodatkowa.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			this.GrupaPodatkowa.TextChanged += new EventHandler(this.GrupaPodatkowa_TextChanged);
			// 
			// OplataZaDrukKsiegiWieczystej
			// 
			this.OplataZaDrukKsiegiWieczystej.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.OplataZaDrukKsiegiWieczystej.BorderStyle = BorderStyle.None;
			this.OplataZaDrukKsiegiWieczystej.In = true;
			this.OplataZaDrukKsiegiWieczystej.Location = new Point(728, 0);
			this.OplataZaDrukKsiegiWieczystej.Multiline = true;
			this.OplataZaDrukKsiegiWieczystej.Name = "OplataZaDrukKsiegiWieczystej";
			this.OplataZaDrukKsiegiWieczystej.Size = new Size(100, 20);
			this.OplataZaDrukKsiegiWieczystej.TabIndex = 7;
			this.OplataZaDrukKsiegiWieczystej.TextAlign = HorizontalAlignment.Right;
			this.OplataZaDrukKsiegiWieczystej.Value = 0;
			this.OplataZaDrukKsiegiWieczystej.PriceChanged += new FENLETEC.Controls.Delegates.PriceChangedEventHandler(this.PriceRow_PriceChanged);
			this.OplataZaDrukKsiegiWieczystej.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			// 
			// OplataSadowa
			// 
			this.OplataSadowa.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.OplataSadowa.BorderStyle = BorderStyle.None;
			this.OplataSadowa.In = true;
			this.OplataSadowa.Location = new Point(624, 0);
			this.OplataSadowa.Multiline = true;
			this.OplataSadowa.Name = "OplataSadowa";
			this.OplataSadowa.Size = new Size(100, 20);
			this.OplataSadowa.TabIndex = 6;
			this.OplataSadowa.TextAlign = HorizontalAlignment.Right;
			this.OplataSadowa.Value = 0;
			this.OplataSadowa.PriceChanged += new FENLETEC.Controls.Delegates.PriceChangedEventHandler(this.PriceRow_PriceChanged);
			this.OplataSadowa.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			// 
			// OplataSkarbowa
			// 
			this.OplataSkarbowa.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.OplataSkarbowa.BorderStyle = BorderStyle.None;
			this.OplataSkarbowa.In = true;
			this.OplataSkarbowa.Location = new Point(520, 0);
			this.OplataSkarbowa.Multiline = true;
			this.OplataSkarbowa.Name = "OplataSkarbowa";
			this.OplataSkarbowa.Size = new Size(100, 20);
			this.OplataSkarbowa.TabIndex = 5;
			this.OplataSkarbowa.TextAlign = HorizontalAlignment.Right;
			this.OplataSkarbowa.Value = 0;
			this.OplataSkarbowa.PriceChanged += new FENLETEC.Controls.Delegates.PriceChangedEventHandler(this.PriceRow_PriceChanged);
			this.OplataSkarbowa.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			// 
			// PodatekOdCzynnosciCywilnoPrawnych
			// 
			this.PodatekOdCzynnosciCywilnoPrawnych.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.PodatekOdCzynnosciCywilnoPrawnych.BorderStyle = BorderStyle.None;
			this.PodatekOdCzynnosciCywilnoPrawnych.In = true;
			this.PodatekOdCzynnosciCywilnoPrawnych.Location = new Point(416, 0);
			this.PodatekOdCzynnosciCywilnoPrawnych.Multiline = true;
			this.PodatekOdCzynnosciCywilnoPrawnych.Name = "PodatekOdCzynnosciCywilnoPrawnych";
			this.PodatekOdCzynnosciCywilnoPrawnych.Size = new Size(100, 20);
			this.PodatekOdCzynnosciCywilnoPrawnych.TabIndex = 4;
			this.PodatekOdCzynnosciCywilnoPrawnych.TextAlign = HorizontalAlignment.Right;
			this.PodatekOdCzynnosciCywilnoPrawnych.Value = 0;
			this.PodatekOdCzynnosciCywilnoPrawnych.PriceChanged += new FENLETEC.Controls.Delegates.PriceChangedEventHandler(this.PriceRow_PriceChanged);
			this.PodatekOdCzynnosciCywilnoPrawnych.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			// 
			// PodatekOdSpadkowIDarowizn
			// 
			this.PodatekOdSpadkowIDarowizn.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.PodatekOdSpadkowIDarowizn.BorderStyle = BorderStyle.None;
			this.PodatekOdSpadkowIDarowizn.In = true;
			this.PodatekOdSpadkowIDarowizn.Location = new Point(208, 0);
			this.PodatekOdSpadkowIDarowizn.Multiline = true;
			this.PodatekOdSpadkowIDarowizn.Name = "PodatekOdSpadkowIDarowizn";
			this.PodatekOdSpadkowIDarowizn.Size = new Size(96, 20);
			this.PodatekOdSpadkowIDarowizn.TabIndex = 2;
			this.PodatekOdSpadkowIDarowizn.TextAlign = HorizontalAlignment.Right;
			this.PodatekOdSpadkowIDarowizn.Value = 0;
			this.PodatekOdSpadkowIDarowizn.PriceChanged += new FENLETEC.Controls.Delegates.PriceChangedEventHandler(this.PriceRow_PriceChanged);
			this.PodatekOdSpadkowIDarowizn.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			// 
			// WartoscPrzedmiotu
			// 
			this.WartoscPrzedmiotu.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom))));
			this.WartoscPrzedmiotu.BorderStyle = BorderStyle.None;
			this.WartoscPrzedmiotu.In = true;
			this.WartoscPrzedmiotu.Location = new Point(0, 0);
			this.WartoscPrzedmiotu.Multiline = true;
			this.WartoscPrzedmiotu.Name = "WartoscPrzedmiotu";
			this.WartoscPrzedmiotu.Size = new Size(100, 20);
			this.WartoscPrzedmiotu.TabIndex = 0;
			this.WartoscPrzedmiotu.TextAlign = HorizontalAlignment.Right;
			this.WartoscPrzedmiotu.Value = 0;
			this.WartoscPrzedmiotu.PriceChanged += new FENLETEC.Controls.Delegates.PriceChangedEventHandler(this.PriceRow_PriceChanged);
			this.WartoscPrzedmiotu.RowChanged += new FENLETEC.Controls.Delegates.RowChangedEventHandler(this.PriceRow_RowChanged);
			this.WartoscPrzedmiotu.TextChanged += new EventHandler(this.WartoscPrzedmiotu_TextChanged);
			// 
			// PriceRow
			// 
			this.BackColor = SystemColors.ControlText;
			this.Controls.Add(this.StawkaPodatku);
			this.Controls.Add(this.PodatekVAT);
			this.Controls.Add(this.WynagrodzenieNotariusza);
			this.Controls.Add(this.GrupaPodatkowa);
			this.Controls.Add(this.OplataZaDrukKsiegiWieczystej);
			this.Controls.Add(this.OplataSadowa);
			this.Controls.Add(this.OplataSkarbowa);
			this.Controls.Add(this.PodatekOdCzynnosciCywilnoPrawnych);
			this.Controls.Add(this.PodatekOdSpadkowIDarowizn);
			this.Controls.Add(this.WartoscPrzedmiotu);
			this.Name = "PriceRow";
			this.Size = new Size(1288, 20);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
