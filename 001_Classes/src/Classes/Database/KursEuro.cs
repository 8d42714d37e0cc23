using System;
using System.Data;
using System.Windows.Forms;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
	/// <summary>
	/// Data class for euro exchange rate management
	/// </summary>
	public class KursEuro
	{
		#region attribute declaration and property definition

		// table number
		int nrTabeliMBP;

		/// <summary>
		/// Gets or sets the NBP table number for exchange rates
		/// </summary>
		public int NrTabeliMBP
		{
			get{return nrTabeliMBP;}
			set{nrTabeliMBP = value;}
		}

		// rate date
		DateTime dataKursu;

		/// <summary>
		/// Gets or sets the date of the exchange rate
		/// </summary>
		public DateTime DataKursu
		{
			get{return dataKursu;}
			set{dataKursu = value;}
		}
		
		// euro value
		double wartoscEURO;

		/// <summary>
		/// Gets or sets the EUR value
		/// </summary>
		public double WartoscEURO
		{
			get{return wartoscEURO;}
			set{wartoscEURO = value;}
		}
		
		// dollar value
		double wartoscUSD;

		/// <summary>
		/// Gets or sets the USD value
		/// </summary>
		public double WartoscUSD
		{
			get{return wartoscUSD;}
			set{wartoscUSD = value;}
		}
		#endregion


		#region constructor

		/// <summary>
		/// Default constructor for the Euro class
		/// </summary>
		public KursEuro()
		{
			nrTabeliMBP = -1;
			dataKursu = new DateTime();
			wartoscEURO = 0;
			wartoscUSD = 0;
		}
		
		/// <summary>
		/// Constructor for the Euro class that takes the date in an input parameter, and fills in class values ​​based on database query results
		/// </summary>
		/// <param name="data">data w zapytaniu</param>
		public KursEuro(DateTime data)
		{
			// If several rows share the date, only the first is used.
			DataTable rekordy = BD.SExQueryDT("SELECT nr_tabeli, data, wartosc, usd FROM kurs_euro WHERE data='"+data.Date.ToString("yyyy-MM-dd")+"'");
			
			if(rekordy.Rows.Count > 0)
			{
				DataRow wiersz = rekordy.Rows[0];

				nrTabeliMBP = Convert.ToInt32(wiersz["nr_tabeli"].ToString());
				dataKursu = DateTime.Parse(wiersz["data"].ToString());
				wartoscUSD = Convertions.DoubleMToR(wiersz["usd"].ToString());
				wartoscEURO = Convertions.DoubleMToR(wiersz["wartosc"].ToString());
			}
			else
				nrTabeliMBP = -1;
		}
		#endregion
		
		#region static methods

		/// <summary>
		/// Updates the exchange rate of the Euro for a given date
		/// </summary>
		/// <param name="data">date for which the exchange rate is to be changed</param>
		/// <param name="wartosc">Euro exchange rate value</param>
		public static void ZmienKurs(DateTime data, double wartosc)
		{
			BD.SExNonQuery("UPDATE kurs_euro SET wartosc = '"+Convertions.ToStringMySql(wartosc.ToString())+"' WHERE data ='"+data.Date.ToString("yyyy-MM-dd")+"'");
		}
		
		/// <summary>
		/// Returns the earliest rate date recorded in the database
		/// </summary>
		/// <returns></returns>
		public static DateTime MinData()
		{
			try
			{
				string rekord = BD.SExQueryS("SELECT MIN(data) FROM kurs_euro");
				if(rekord.Length > 0)
					return DateTime.Parse(rekord);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wystąpił błąd Wczytywania minimalnej data kursu euro:\n\n"+ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);	
			}
			// 0001-01-01 is returned both for an empty table and after an error.
			return new DateTime(1, 1, 1);
		}
		
		/// <summary>
		/// Returns the latest rate date recorded in the database
		/// </summary>
		/// <returns></returns>
		public static DateTime MaxData()
		{
			try
			{
				string rekord = BD.SExQueryS("SELECT MAX(data) FROM kurs_euro");
				if(rekord.Length > 0)
					return DateTime.Parse(rekord);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wystąpił błąd podczas usuwania wpisu:\n\n"+ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);	
			}
			return new DateTime(1, 1, 1);
		}
		
		/// <summary>
		/// Returns the number of entries in the Euro rate database
		/// </summary>
		/// <returns></returns>
		public static int LiczbaWpisow()
		{
			try
			{
				string rekord = BD.SExQueryS("SELECT COUNT(data) FROM kurs_euro");
				if(rekord.Length > 0)
					return Convert.ToInt32(rekord);
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wystąpił błąd podczas usuwania wpisu:\n\n"+ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);	
			}
			// -1 signals an error or empty result. A real count is 0 or more.
			return -1;
		}
		#endregion
		
		#region class methods

		/// <summary>
		/// Loads data from the database for a given month
		/// </summary>
		/// <param name="data">month and year for which to load exchange rates</param>
		/// <returns>DataTable</returns>
		public static DataTable LoadKursy(DateTime data)
		{
			// Rows are matched by the "yyyy-MM-" prefix of the date text. The ORDER BY makes "Lp."
			// run in date order from 1.
			DataTable pobraneKursy = BD.SExQueryDT("SELECT * FROM kurs_euro WHERE data LIKE('"+data.ToString("yyyy-MM")+"-%') ORDER BY data");
			
			DataTable tabKursy = new DataTable();
			tabKursy.Columns.Add("Lp.");
			tabKursy.Columns.Add("Nr. Tabeli NBP");
			tabKursy.Columns.Add("Data");
			tabKursy.Columns.Add("Kurs EURO");
			tabKursy.Columns.Add(" 5000 EU w PLN");
			tabKursy.Columns.Add("10000 EU w PLN");
			tabKursy.Columns.Add("15000 EU w PLN");
			
			tabKursy.Columns[0].DataType = Type.GetType("System.Int32");
			tabKursy.Columns[0].ReadOnly = true;
			tabKursy.Columns[1].DataType = Type.GetType("System.Int32");
			tabKursy.Columns[1].ReadOnly = true;
			tabKursy.Columns[2].DataType = Type.GetType("System.DateTime");
			tabKursy.Columns[2].ReadOnly = true;
			tabKursy.Columns[3].DataType = Type.GetType("System.Double");
			// The rate is the only editable column. SaveKursy writes it back keyed by the date
			// column. The PLN columns are filled once here and do not follow later edits.
			tabKursy.Columns[3].ReadOnly = false;
			tabKursy.Columns[4].DataType = Type.GetType("System.Double");
			tabKursy.Columns[4].ReadOnly = true;
			tabKursy.Columns[5].DataType = Type.GetType("System.Double");
			tabKursy.Columns[5].ReadOnly = true;
			tabKursy.Columns[6].DataType = Type.GetType("System.Double");
			tabKursy.Columns[6].ReadOnly = true;

			int numer = 0;
			foreach(DataRow wiersz in pobraneKursy.Rows)
			{
				numer++;
				DataRow noweDane = tabKursy.NewRow();
				noweDane[0] = numer;
				noweDane[1] = Convert.ToInt32(wiersz["nr_tabeli"].ToString());
				noweDane[2] = DateTime.Parse(wiersz["data"].ToString());
				noweDane[3] = Convertions.DoubleMToR(wiersz["wartosc"].ToString());
				// Fixed amounts converted at the row's rate, e.g. a rate of 4.30 gives 21500,
				// 43000 and 64500.
				noweDane[4] = Convert.ToDouble(noweDane[3])*5000;
				noweDane[5] = Convert.ToDouble(noweDane[3])*10000;
				noweDane[6] = Convert.ToDouble(noweDane[3])*15000;
				tabKursy.Rows.Add(noweDane);
			}
			
			return tabKursy;
		}
		
		/// <summary>
		/// Returns the Euro (or USD) exchange rate for a given date
		/// </summary>
		/// <param name="data">date for which the rate is sought</param>
		/// <param name="valuta">"USD" or "EU"</param>
		/// <returns></returns>
		public static decimal Kurs(DateTime data, string valuta)
		{
			DataSet DS = DataBaseEx.QueryDs("SELECT wartosc, usd FROM kurs_euro WHERE data='"+data.ToString("yyyy-MM-dd")+"'");
			if(DS.Tables.Count>0 && DS.Tables[0].Rows.Count > 0)
			{
				try
				{	
					decimal k = 0;
					// The check is case-sensitive. Any other value, including null, reads the EUR
					// column.
					if(valuta == "USD")
					{
						k = Convert.ToDecimal(Convertions.DoubleMToR(DS.Tables[0].Rows[0][1].ToString()));
					}
					else
					{
						k = Convert.ToDecimal(Convertions.DoubleMToR(DS.Tables[0].Rows[0][0].ToString()));
					}	
				
					return k;
				}
				catch{}
			}
			// Returned both when no row matches and when conversion fails.
			return 0.0M;
		}
		
		/// <summary>
		/// Zapisuje tabelę kursów do tabeli na podstawie DataTable przekazanej w parametrze
		/// </summary>
		/// <param name="tabKurs">DataTable z kursami</param>
		public static void SaveKursy(DataTable tabKurs)
		{
			DataRow wiersz = tabKurs.NewRow();
			for(int i = 0; i < tabKurs.Rows.Count; i++)
			{
				wiersz = tabKurs.Rows[i];
				if(wiersz[2] != System.DBNull.Value)
				{
					// The rate's text form may use a comma decimal separator, and the SQL literal
					// needs a dot. Rows without a date are skipped.
					BD.SExNonQuery("UPDATE kurs_euro SET wartosc = '"+wiersz[3].ToString().Replace(',', '.')+"' WHERE data LIKE('"+((DateTime)wiersz[2]).ToString("yyyy-MM-dd")+"') ");
				}
			}
		}
		
		/// <summary>
		/// Dodaje nowy wpis do tabeli Euro
		/// </summary>
		/// <param name="nrTab">numer tabeli NBP</param>
		/// <param name="data">data wpisu</param>
		/// <param name="wartosc">wartość euro</param>
		/// <param name="wartoscUsd">wartość dolar amerykański</param>
		public static void DodajDoBazy(int nrTab, DateTime data, double wartosc, double wartoscUsd)
		{
			BD.SExNonQuery("INSERT INTO kurs_euro (nr_tabeli, data, wartosc, usd) VALUES("+nrTab+",'"+data.Date.ToString("yyyy-MM-dd")+"',"+Convertions.ToStringMySql(wartosc)+", "+Convertions.ToStringMySql(wartoscUsd)+")");
		}
		
		/// <summary>
		/// Usuwa ze BD wpis o podanej dacie
		/// </summary>
		/// <param name="data">data wpisu</param>
		public static void UsunZBazy(DateTime data)
		{
			try
			{
				BD.SExNonQuery("DELETE FROM kurs_euro WHERE data='"+data.Date.ToString("yyyy-MM-dd")+"'");
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wystąpił błąd podczas usuwania wpisu:\n\n"+ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);	
			}
		}
		
		/// <summary>
		/// Dopisuje do tabeli 'kurs_euro' puste (zerowe) wpisy dla każdego dnia od ostatniego zapisanego do dziś
		/// </summary>
		public static void WypelnijPustymi()
		{
			try
			{
				// dla każdego dnia po ostatnim wpisie aż do dziś - dopisuje pusty wpis
				DateTime dataPocz = KursEuro.MaxData();
				// MaxData returns 0001-01-01 when the table is empty or the query fails, so
				// filling starts from 2005-01-01 instead of year 1. After the following AddDays,
				// the first row written in that case is 2005-01-02.
				if(dataPocz.Year < 2005)
					dataPocz = new DateTime(2005,1,1);
				DateTime dataKoncowa = DateTime.Now;
				// Step past the last stored day so that day is not inserted a second time. If the
				// last entry is two days before today, the loop writes exactly yesterday and
				// today.
				dataPocz = dataPocz.AddDays(1);
				// Only the dates are compared, so today is included whatever the current time is.
				while(dataPocz.Date <= dataKoncowa.Date)
				{
					// Placeholder rows carry table number 0 and zero rates. Kurs returns 0 for
					// them, the same value it returns when no row exists.
					BD.SExNonQuery("INSERT INTO kurs_euro (nr_tabeli, data, wartosc, usd) VALUES(0,'"+dataPocz.Date.ToString("yyyy-MM-dd")+"',0,0)");
					dataPocz = dataPocz.AddDays(1);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wystąpił błąd podczas wypełniania kursu euro pustymi:\n\n"+ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);			
			}
		}
		
		/// <summary>
		/// usuwa wszystkie istniejące kursy euro
		/// </summary>
		public static void UsunWszystko()
		{
			try
			{
				// Only rows with a table number of 0 or more are removed, which covers the
				// placeholders. Rows with a negative table number stay.
				BD.SExNonQuery("DELETE FROM `kurs_euro` WHERE `nr_tabeli`>=0");
			}
			catch(Exception ex)
			{
				MessageBox.Show("Wystąpił błąd podczas usuwania kursu euro:\n\n"+ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
	}
}
