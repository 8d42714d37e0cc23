/*
 * Shows three stacked fee balance rows: the chosen day, the month from its first day up to the day
 * before, and the month up to and including the day. The parameterless UpdateBalance queries fee
 * sums from the database into the actual and previous rows. It then builds the all row by adding
 * their label texts, so the labels themselves hold the running figures. The overload taking
 * PriceChangedEventArgs shifts actual and all by each edit's difference without querying again.
 * Both overloads act only when Type is Screen, and Print draws either the three headers or the
 * three rows, chosen by its flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.DB;
using FENLETEC.Controls.Delegates;
using FENLETEC.Controls.Common;
using Enumerators = FENLETEC.Classes.Enumerators;

namespace FENLETEC.Controls.Repertorium
{
	/// <summary>
	/// Panel bilansowy.
	/// </summary>
	public class BalancePanel : System.Windows.Forms.UserControl
	{
		private DateTime day;
		/// <summary>
		/// Defaults to Screen, the only value for which either UpdateBalance overload does any
		/// work.
		/// </summary>
		private BalanceType type = BalanceType.Screen;

		/// <summary>
		/// The three rows are created in InitializeComponent, which the constructor runs, so they
		/// are non-null for the update and print methods; actual holds the day's sums, previous the
		/// month up to the day before, all their sum.
		/// </summary>
		private RepertoriumBalance actual = null;
		private RepertoriumBalance previous = null;
		private RepertoriumBalance all = null;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Dzień do określenia bilansu.
		/// </summary>
		public DateTime Day
		{
			get
			{
				return day;
			}

			set
			{
				// Setting Day does not refresh the labels; call UpdateBalance afterwards.
				day = value;
			}
		}

		/// <summary>
		/// Typ panelu.
		/// </summary>
		public BalanceType Type
		{
			get
			{
				return type;
			}

			set
			{
				// Changing Type does not alter what is shown; it only gates later UpdateBalance
				// calls.
				type = value;
			}
		}

		/// <summary>
		/// Dzisiejszy bilans.
		/// </summary>
		public RepertoriumBalance Actual
		{
			get
			{
				return actual;
			}
		}

		/// <summary>
		/// Bilans od momentu zmiany miesięcznego do wczoraj.
		/// </summary>
		public RepertoriumBalance Previous
		{
			get
			{
				return previous;
			}
		}

		/// <summary>
		/// Bilans od momentu zmiany miesięcznego do dzisiaj.
		/// </summary>
		public RepertoriumBalance All
		{
			get
			{
				return all;
			}
		}

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public BalancePanel()
		{
			// Creates the three balance rows; without this call actual, previous and all stay
			// null.
			InitializeComponent();
		}

		/// <summary>
		/// Zamienia tekst kwoty na liczbę; pusty tekst oznacza zero.
		/// </summary>
		/// <param name="text">Tekst kwoty.</param>
		/// <returns>Wartość kwoty.</returns>
		private static double ParseAmount(string text)
		{
			return string.IsNullOrEmpty(text) ? 0 : Convert.ToDouble(text);
		}

		/// <summary>
		/// Uaktualnia dzisiejszy bilans na ekranie.
		/// </summary>
		public void UpdateBalance()
		{
			// Other panel types keep whatever their labels already show.
			if(type==BalanceType.Screen)
			{
				DateTime compare;

				// compare is the last day of the previous period. On day 15 it becomes day 14; on
				// day 1 there is no earlier day in the month, so it equals day and the previous
				// row is blanked below.
				if(day.Day==1)
				{
					compare=day;
				}
				else
				{
					compare=day.AddDays(-1);
				}

				actual.Description.Text="Bilans za dzień - "+day.ToString("dd-MM-yyyy");

				if(day.Equals(compare))
				{
					previous.Description.Text="";
					all.Description.Text="Bilans za okres - "+day.ToString("dd-MM-yyyy");
				}
				else
				{
					// For day 15 of month 03 this reads "01.03-14.03 yyyy"; the all label built
					// next ends at 15 instead.
					previous.Description.Text="Bilans za okres - 01."+day.ToString("MM")+"-"+compare.ToString("dd")+"."+day.ToString("MM")+" "+day.ToString("yyyy");
					all.Description.Text="Bilans za okres - 01."+day.ToString("MM")+"-"+day.ToString("dd")+"."+day.ToString("MM")+" "+day.ToString("yyyy");
				}

				try
				{
					// Sums the seven fee columns of every Oplata row joined to a Czynnosc dated
					// exactly on day whose status is DZISIEJSZY or ARCHIWUM. The result columns
					// carry no aliases, so the row lookups below address them by the literal
					// "SUM(...)" text; renaming a column here means changing those keys too.
					DataTable dtSQLBalanceActual=BD.SExQueryDT(""+
						"SELECT "+
							"SUM(podatek_od_spadkow_i_darowizn), "+
							"SUM(podatek_od_czynnosci_cywilnoprawnych), "+
							"SUM(oplata_skarbowa), "+
							"SUM(oplata_sadowa), "+
							"SUM(oplata_za_druk_ksiegi_wieczystej), "+
							"SUM(wynagrodzenie_notariusza), "+
							"SUM(podatek_vat) "+
						"FROM "+
							"Oplata INNER JOIN Czynnosc "+
						"ON "+
							"Oplata.id_czynnosci=Czynnosc.id_czynnosci "+
						"WHERE "+
							"Czynnosc.data='"+Convertions.DateRToM(day, Convertions.DateMode.FormatDate)+"' AND "+
							"(Czynnosc.status='DZISIEJSZY' "+
							"OR "+
							"Czynnosc.status='ARCHIWUM')"
						);

					// Same sums from the first of day's month through compare. On day 1 this
					// covers the same single day as the query above, but its result is then not
					// shown.
					DataTable dtSQLBalancePrevious=BD.SExQueryDT(""+
						"SELECT "+
							"SUM(podatek_od_spadkow_i_darowizn), "+
							"SUM(podatek_od_czynnosci_cywilnoprawnych), "+
							"SUM(oplata_skarbowa), "+
							"SUM(oplata_sadowa), "+
							"SUM(oplata_za_druk_ksiegi_wieczystej), "+
							"SUM(wynagrodzenie_notariusza), "+
							"SUM(podatek_vat) "+
						"FROM "+
							"Oplata INNER JOIN Czynnosc "+
						"ON "+
							"Oplata.id_czynnosci=Czynnosc.id_czynnosci "+
						"WHERE "+
							"Czynnosc.data>='"+Convertions.DateRToM(new DateTime(day.Year,day.Month,1), Convertions.DateMode.FormatDate)+"' AND "+
							"Czynnosc.data<='"+Convertions.DateRToM(compare, Convertions.DateMode.FormatDate)+"' AND "+
							"(Czynnosc.status='DZISIEJSZY' "+
							"OR "+
							"Czynnosc.status='ARCHIWUM')"
						);

					// If either query returns no rows, no label is touched and the panel keeps its
					// earlier figures.
					if(dtSQLBalanceActual.Rows.Count>0 && dtSQLBalancePrevious.Rows.Count>0)
					{
						actual.PodatekOdSpadkowIDarowizn.Text=Convertions.DoubleMToR(
							dtSQLBalanceActual.Rows[0]["SUM(podatek_od_spadkow_i_darowizn)"].ToString()
							).ToString("F");

						actual.PodatekOdCzynnosciCywilnoPrawnych.Text=Convertions.DoubleMToR(
							dtSQLBalanceActual.Rows[0]["SUM(podatek_od_czynnosci_cywilnoprawnych)"].ToString()
							).ToString("F");

						actual.OplataSkarbowa.Text=Convertions.DoubleMToR(
							dtSQLBalanceActual.Rows[0]["SUM(oplata_skarbowa)"].ToString()
							).ToString("F");

						actual.OplataSadowa.Text=Convertions.DoubleMToR(
							dtSQLBalanceActual.Rows[0]["SUM(oplata_sadowa)"].ToString()
							).ToString("F");

						actual.OplataZaDrukKsiegiWieczystej.Text=Convertions.DoubleMToR(
							dtSQLBalanceActual.Rows[0]["SUM(oplata_za_druk_ksiegi_wieczystej)"].ToString()
							).ToString("F");

						actual.WynagrodzenieNotariusza.Text=Convertions.DoubleMToR(
							dtSQLBalanceActual.Rows[0]["SUM(wynagrodzenie_notariusza)"].ToString()
							).ToString("F");

						actual.PodatekVAT.Text=Convertions.DoubleMToR(
							dtSQLBalanceActual.Rows[0]["SUM(podatek_vat)"].ToString()
							).ToString("F");

						// KwotaBrutto is the notary fee plus VAT only; for example, a fee of
						// 100.00 and VAT of 23.00 give 123.00.
						actual.KwotaBrutto.Text=(
							Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(wynagrodzenie_notariusza)"].ToString())+
							Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(podatek_vat)"].ToString())).ToString("F");

						// Razem adds all seven sums; with the example above plus a 50.00 court fee
						// and zero elsewhere it is 173.00.
						actual.Razem.Text=
							(Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(podatek_od_spadkow_i_darowizn)"].ToString())+
							Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(podatek_od_czynnosci_cywilnoprawnych)"].ToString())+
							Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(oplata_skarbowa)"].ToString())+
							Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(oplata_sadowa)"].ToString())+
							Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(oplata_za_druk_ksiegi_wieczystej)"].ToString())+
							Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(wynagrodzenie_notariusza)"].ToString())+
							Convertions.DoubleMToR(dtSQLBalanceActual.Rows[0]["SUM(podatek_vat)"].ToString())).ToString("F");

						// On the first of the month previous shows nothing, which is why the all
						// row below parses its texts with ParseAmount.
						if(day.Equals(compare))
						{
							previous.PodatekOdSpadkowIDarowizn.Text="";
							previous.PodatekOdCzynnosciCywilnoPrawnych.Text="";
							previous.OplataSkarbowa.Text="";
							previous.OplataSadowa.Text="";
							previous.OplataZaDrukKsiegiWieczystej.Text="";
							previous.WynagrodzenieNotariusza.Text="";
							previous.PodatekVAT.Text="";
							previous.KwotaBrutto.Text="";
							previous.Razem.Text="";
						}
						else
						{
							previous.PodatekOdSpadkowIDarowizn.Text=Convertions.DoubleMToR(
								dtSQLBalancePrevious.Rows[0]["SUM(podatek_od_spadkow_i_darowizn)"].ToString()
								).ToString("F");

							previous.PodatekOdCzynnosciCywilnoPrawnych.Text=Convertions.DoubleMToR(
								dtSQLBalancePrevious.Rows[0]["SUM(podatek_od_czynnosci_cywilnoprawnych)"].ToString()
								).ToString("F");

							previous.OplataSkarbowa.Text=Convertions.DoubleMToR(
								dtSQLBalancePrevious.Rows[0]["SUM(oplata_skarbowa)"].ToString()
								).ToString("F");

							previous.OplataSadowa.Text=Convertions.DoubleMToR(
								dtSQLBalancePrevious.Rows[0]["SUM(oplata_sadowa)"].ToString()
								).ToString("F");

							previous.OplataZaDrukKsiegiWieczystej.Text=Convertions.DoubleMToR(
								dtSQLBalancePrevious.Rows[0]["SUM(oplata_za_druk_ksiegi_wieczystej)"].ToString()
								).ToString("F");

							previous.WynagrodzenieNotariusza.Text=Convertions.DoubleMToR(
								dtSQLBalancePrevious.Rows[0]["SUM(wynagrodzenie_notariusza)"].ToString()
								).ToString("F");

							previous.PodatekVAT.Text=Convertions.DoubleMToR(
								dtSQLBalancePrevious.Rows[0]["SUM(podatek_vat)"].ToString()
								).ToString("F");

							previous.KwotaBrutto.Text=(
								Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(wynagrodzenie_notariusza)"].ToString())+
								Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(podatek_vat)"].ToString())).ToString("F");

							previous.Razem.Text=
								(Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(podatek_od_spadkow_i_darowizn)"].ToString())+
								Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(podatek_od_czynnosci_cywilnoprawnych)"].ToString())+
								Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(oplata_skarbowa)"].ToString())+
								Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(oplata_sadowa)"].ToString())+
								Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(oplata_za_druk_ksiegi_wieczystej)"].ToString())+
								Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(wynagrodzenie_notariusza)"].ToString())+
								Convertions.DoubleMToR(dtSQLBalancePrevious.Rows[0]["SUM(podatek_vat)"].ToString())).ToString("F");
						}

						// The all row is built from the formatted label texts rather than from the
						// query results, so each value is rounded to fixed-point form before being
						// added; this needs actual to be filled above in the same pass.
						all.PodatekOdSpadkowIDarowizn.Text=(
							Convert.ToDouble(actual.PodatekOdSpadkowIDarowizn.Text)+
							ParseAmount(previous.PodatekOdSpadkowIDarowizn.Text)).ToString("F");

						all.PodatekOdCzynnosciCywilnoPrawnych.Text=(
							Convert.ToDouble(actual.PodatekOdCzynnosciCywilnoPrawnych.Text)+
							ParseAmount(previous.PodatekOdCzynnosciCywilnoPrawnych.Text)).ToString("F");

						all.OplataSkarbowa.Text=(
							Convert.ToDouble(actual.OplataSkarbowa.Text)+
							ParseAmount(previous.OplataSkarbowa.Text)).ToString("F");

						all.OplataSadowa.Text=(
							Convert.ToDouble(actual.OplataSadowa.Text)+
							ParseAmount(previous.OplataSadowa.Text)).ToString("F");

						all.OplataZaDrukKsiegiWieczystej.Text=(
							Convert.ToDouble(actual.OplataZaDrukKsiegiWieczystej.Text)+
							ParseAmount(previous.OplataZaDrukKsiegiWieczystej.Text)).ToString("F");

						all.WynagrodzenieNotariusza.Text=(
							Convert.ToDouble(actual.WynagrodzenieNotariusza.Text)+
							ParseAmount(previous.WynagrodzenieNotariusza.Text)).ToString("F");

						all.PodatekVAT.Text=(
							Convert.ToDouble(actual.PodatekVAT.Text)+
							ParseAmount(previous.PodatekVAT.Text)).ToString("F");

						// Computed from the all row just written, so it must stay after the notary
						// fee and VAT lines.
						all.KwotaBrutto.Text=(Convert.ToDouble(all.WynagrodzenieNotariusza.Text)+Convert.ToDouble(all.PodatekVAT.Text)).ToString("F");

						// Uses KwotaBrutto in place of the notary fee and VAT columns, which gives
						// the same total as adding all seven.
						all.Razem.Text=(
							Convert.ToDouble(all.PodatekOdSpadkowIDarowizn.Text)+
							Convert.ToDouble(all.PodatekOdCzynnosciCywilnoPrawnych.Text)+
							Convert.ToDouble(all.OplataSkarbowa.Text)+
							Convert.ToDouble(all.OplataSadowa.Text)+
							Convert.ToDouble(all.OplataZaDrukKsiegiWieczystej.Text)+
							Convert.ToDouble(all.KwotaBrutto.Text)).ToString("F");
					}
				}
				catch(Exception x)
				{
					// Any failure, including a parse error on a label text, is shown in a message
					// box; labels written before the failure keep their new values.
					MessageBox.Show(x.ToString());
				}
			}
		}

		/// <summary>
		/// Uaktualnia dzisiejszy bilans na podstawie danych ze zdorzenia zmiany.
		/// </summary>
		/// <param name="e">Argumenty.</param>
		public void UpdateBalance(PriceChangedEventArgs e)
		{
			// Applies one edit's difference without querying, so actual and all must already hold
			// figures from the full UpdateBalance; previous is not changed here.
			if(type==BalanceType.Screen)
			{
				// Each case moves the matching column in both actual and all by the same
				// difference, keeping all equal to actual plus previous; types not listed leave
				// the columns unchanged.
				switch(e.Type)
				{
					case Enumerators.ColumnName.PodatekOdSpadkowIDarowizn:
						actual.PodatekOdSpadkowIDarowizn.Text=(actual.PodatekOdSpadkowIDarowizn.Value+e.Difference).ToString("F");
						all.PodatekOdSpadkowIDarowizn.Text=(all.PodatekOdSpadkowIDarowizn.Value+e.Difference).ToString("F");
						break;
					case Enumerators.ColumnName.PodatekOdCzynnosciCywilnoPrawnych:
						actual.PodatekOdCzynnosciCywilnoPrawnych.Text=(actual.PodatekOdCzynnosciCywilnoPrawnych.Value+e.Difference).ToString("F");
						all.PodatekOdCzynnosciCywilnoPrawnych.Text=(all.PodatekOdCzynnosciCywilnoPrawnych.Value+e.Difference).ToString("F");
						break;
					case Enumerators.ColumnName.OplataSkarbowa:
						actual.OplataSkarbowa.Text=(actual.OplataSkarbowa.Value+e.Difference).ToString("F");
						all.OplataSkarbowa.Text=(all.OplataSkarbowa.Value+e.Difference).ToString("F");
						break;
					case Enumerators.ColumnName.OplataSadowa:
						actual.OplataSadowa.Text=(actual.OplataSadowa.Value+e.Difference).ToString("F");
						all.OplataSadowa.Text=(all.OplataSadowa.Value+e.Difference).ToString("F");
						break;
					case Enumerators.ColumnName.OplataZaDrukKsiegiWieczystej:
						actual.OplataZaDrukKsiegiWieczystej.Text=(actual.OplataZaDrukKsiegiWieczystej.Value+e.Difference).ToString("F");
						all.OplataZaDrukKsiegiWieczystej.Text=(all.OplataZaDrukKsiegiWieczystej.Value+e.Difference).ToString("F");
						break;
					// The notary fee is part of KwotaBrutto, so a difference of +10 raises both
					// the fee and KwotaBrutto by 10 in each row.
					case Enumerators.ColumnName.WynagrodzenieNotariusza:
						actual.WynagrodzenieNotariusza.Text=(actual.WynagrodzenieNotariusza.Value+e.Difference).ToString("F");
						all.WynagrodzenieNotariusza.Text=(all.WynagrodzenieNotariusza.Value+e.Difference).ToString("F");
						actual.KwotaBrutto.Text=(actual.KwotaBrutto.Value+e.Difference).ToString("F");
						all.KwotaBrutto.Text=(all.KwotaBrutto.Value+e.Difference).ToString("F");
						break;
					// VAT is likewise part of KwotaBrutto and moves it by the same amount.
					case Enumerators.ColumnName.PodatekVAT:
						actual.PodatekVAT.Text=(actual.PodatekVAT.Value+e.Difference).ToString("F");
						all.PodatekVAT.Text=(all.PodatekVAT.Value+e.Difference).ToString("F");
						actual.KwotaBrutto.Text=(actual.KwotaBrutto.Value+e.Difference).ToString("F");
						all.KwotaBrutto.Text=(all.KwotaBrutto.Value+e.Difference).ToString("F");
						break;
				}

				// Razem moves by the difference for every type except None and WartoscPrzedmiotu,
				// which leave the total as it is.
				if(e.Type!=Enumerators.ColumnName.None && e.Type!=Enumerators.ColumnName.WartoscPrzedmiotu)
				{
					actual.Razem.Text=(actual.Razem.Value+e.Difference).ToString("F");
					all.Razem.Text=(all.Razem.Value+e.Difference).ToString("F");
				}
			}
		}

		/// <summary>
		/// Drukuje zawartość panelu bilansowego.
		/// </summary>
		/// <param name="g">Obiekt aktualnie renderowanego rysunku.</param>
		/// <param name="x">Współrzędna x punktu początkowego rysowania.</param>
		/// <param name="y">Współrzędna y punktu początkowego rysowania.</param>
		/// <param name="width">Szerokość wiersza.</param>
		/// <param name="height">Wysokość bloku.</param>
		/// <param name="IsOdd">Określa czy liczba wierszy jest nieparzysta.</param>
		public void Print(Graphics g, int x, int y, int width, int height, bool IsOdd)
		{
			int current_y=y;

			// IsOdd selects the header block: three stacked cells spanning columns 1 to 5 that
			// show the row descriptions. Otherwise the three balance rows are drawn as frames
			// spanning columns 6 to 21, each filled by its own Print.
			if(IsOdd)
			{
				RepertoriumColumn[] columns=RepertoriumColumns.Columns;
				// Header width is the sum of the print widths of columns 1 through 5, so
				// RepertoriumColumns.Columns must have at least six entries.
				int co_width=columns[1].PrintWidth+columns[2].PrintWidth+columns[3].PrintWidth+columns[4].PrintWidth+columns[5].PrintWidth;

				string[] descriptions=new string[]
				{
					actual.Description.Text,
					previous.Description.Text,
					all.Description.Text
				};

				//Rysowanie nagłówków.
				for(int i=0;i<3;i++)
				{
					g.DrawRectangle(
						RepertoriumGraphicObjects.Pen,
						x,
						current_y,
						co_width,
						height);

					g.DrawString(
						descriptions[i],
						RepertoriumGraphicObjects.Font,
						RepertoriumGraphicObjects.Brush,
						new RectangleF(x,current_y,co_width,height),
						RepertoriumGraphicObjects.MiddleRight);

					// Each block advances by height, so the three cells end 3 × height below y.
					current_y+=height;
				}
			}
			else
			{
				RepertoriumColumn[] columns=RepertoriumColumns.Columns;
				int panel_width=columns[6].PrintWidth+columns[7].PrintWidth+columns[8].PrintWidth+columns[9].PrintWidth+columns[10].PrintWidth+columns[11].PrintWidth+columns[12].PrintWidth+columns[13].PrintWidth+columns[14].PrintWidth+columns[15].PrintWidth+columns[16].PrintWidth+columns[17].PrintWidth+columns[18].PrintWidth+columns[19].PrintWidth+columns[20].PrintWidth+columns[21].PrintWidth;
				// Fixed at three, matching the actual, previous and all cases of the switch.
				int count=3;

				for(int i=0;i<count;i++)
				{
					g.DrawRectangle(
						RepertoriumGraphicObjects.Pen,
						x,
						current_y,
						panel_width,
						height);

					//Rysowanie paneli bilansu.
					switch(i)
					{
						case 0:
							// The row receives the width parameter, not panel_width, which only
							// sizes the frame.
							actual.Print(g,x,current_y,width,height);
							break;
						case 1:
							previous.Print(g,x,current_y,width,height);
							break;
						case 2:
							all.Print(g,x,current_y,width,height);
							break;
					}

					current_y+=height;
				}
			}	
		}

		/// <summary>
		/// Zwolnienie wszystkich zasobów.
		/// </summary>
		/// <param name="disposing">true jeśli zarządzalne zasoby powinny być zwolnione; false w przeciwnym razie.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container is released only when disposing is true.
			if(disposing)
			{
				if(components!=null)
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
			this.SuspendLayout();

			// 
			// actualBalance
			// 
			this.actual = new RepertoriumBalance();
			this.actual.Name = "actual";
			this.actual.Size = new System.Drawing.Size(2000, 20);
			this.actual.TabIndex = 0;

			// 
			// previousBalance
			// 
			this.previous = new RepertoriumBalance();
			this.previous.Location = new System.Drawing.Point(0, 20);
			this.previous.Name = "previous";
			this.previous.Size = new System.Drawing.Size(2000, 20);
			this.previous.TabIndex = 1;
			
			// 
			// allBalance
			//
			this.all = new RepertoriumBalance();
			this.all.Location = new System.Drawing.Point(0, 40);
			this.all.Name = "all";
			this.all.Size = new System.Drawing.Size(2000, 20);
			this.all.TabIndex = 2;
			
			// 
			// BalancePanel
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.all,
																		  this.previous,
																		  this.actual});
			this.Name = "BalancePanel";
			this.Size = new System.Drawing.Size(2000, 60);
			this.ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Typ panelu bilansowego.
		/// </summary>
		public enum BalanceType
		{
			Repertorium = 0,
			Archive = 1,
			/// <summary>
			/// Only Screen makes either UpdateBalance overload do any work.
			/// </summary>
			Screen = 2,
			Print = 3
		}
	}
}
