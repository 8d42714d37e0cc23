/*
 * Runs pre-close checks on repertorium data. Each check returns true with an empty message when
 * nothing is flagged, or false with a Polish text listing the problems. The day-close check works
 * from the stored repertorium date, and two configuration switches control whether it lists acts
 * of that date without a transaction card and acts without a qualifying Rodzaj. The
 * application-close check rebuilds two helper tables through an ordered batch of statements. It
 * then reports, for each flagged act, how many days remain or have passed until its card is due.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Classes.DataIntegrity
{
	/// <summary>
	/// Sprawdzanie integralności danych
	/// </summary>
	public sealed class DataIntegrity
	{
		/// <summary>
		/// Only static members are used, and the private constructor prevents instances.
		/// </summary>
		private DataIntegrity()
		{ 
		}

		/// <summary>
		/// Sprawdza integralność w przypadku zamykania dnia
		/// </summary>
		/// <param name="message">Wynik sprawdzania</param>
		/// <returns></returns>
		public static bool RepertoriumCloseDayIntegrityCheck(out string message)
		{
			message = "";
            DateTime dt = DateTime.Now;

			try
			{
                // Every check below compares against this stored repertorium date rather than the
                // clock, so closing a day other than today checks that day.
                dt = OstatnieId.CurrentData().DataRepertorium;
				if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.Sprawdz)
				{
                    RepertoriumOperationData[] giifops = RepertoriumOperations.CreateGIIFOperations(true, dt).ToArray();

                    foreach (RepertoriumOperationData opp in giifops)
                    {
                        // Only operations whose DataCzynnosci equals dt exactly, including any
                        // time of day, are reported. The header is added with the first number and
                        // later numbers follow after commas: numbers 12 and 15 give the header, a
                        // blank line, then "12, 15".
                        if (opp.Data.DataCzynnosci == dt)
                        {
                            if (message.Trim().Length == 0)
                                message += "Następujące czynności repertorium nie mają przypisanych kart transakcji:\n\n" + opp.Data.NumerRepertorium;
                            else
                                message += ", " + opp.Data.NumerRepertorium;
                        }
                    }
				}

                string msgstat = "";
                if (RepertoriumConfiguration2.Repertorium.Zestawienia.SprawdzNumeryStatystyczne)
                {
                    ListaCzynnosciRepertorium labs = ListaCzynnosciRepertorium.CreateMsNot(dt);

                    foreach (CzynnoscRepertorium crep in labs)
                    {
                        // An act is reported unless one of its Rodzaje is AKTYWNY with Numer above
                        // 1 or SPECJALNY with IdRodzaju 2. A null or empty list leaves flg true,
                        // so such an act is reported, and the first match ends the inner loop.
                        bool flg = true;
                        // Rodzaje is read only after ComplementRodzaje, so the test sees the list
                        // as that call leaves it.
                        crep.ComplementRodzaje();
                        if (crep.Rodzaje != null && crep.Rodzaje.Count > 0)
                        {
                            foreach (Rodzaj rod in crep.Rodzaje)
                            {
                                if ((rod.Status == StatusRodzaju.Typ.AKTYWNY && rod.Numer > 1) || (rod.Status == StatusRodzaju.Typ.SPECJALNY && rod.IdRodzaju == 2))
                                {
                                    flg = false;
                                    break;
                                }
                            }
                        }

                        if (flg)
                        {
                            // A null NumerRepertorium concatenates as an empty entry instead of
                            // throwing.
                            if (msgstat.Trim().Length == 0)
                                msgstat += "Następujące czynności repertorium nie mają nadanych numerów statystycznych:\n\n" + crep.Dane.NumerRepertorium?.ToString();
                            else
                                msgstat += ", " + crep.Dane.NumerRepertorium?.ToString();
                        }
                    }
                }

                // The two lists are joined with a blank line between them, or whichever one exists
                // is used alone.
                if (msgstat.Trim().Length > 0)
                {
                    if (message.Trim().Length == 0)
                        message += msgstat;
                    else
                        message += "\n\n" + msgstat;
                }

				if (message.Trim().Length == 0)
					return true;
				else
				{
					// This warning and yes/no question are appended only on failure, so the text
					// returned with false ends by asking whether to close the day anyway.
					message += "\n\nUWAGA: Może to prowadzić do niepoprawnego działania niektórych funkcji repertorium. Zaleca się poprawę danych i ponowne wykonanie operacji zamknięcia dnia.\n\nCzy mimo to chcesz zamknąć dzień?";
					return false;
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

        /// <summary>
        /// Sprawdza integralność w przypadku zamykania programu
        /// </summary>
        /// <param name="message">Wynik sprawdzania</param>
        /// <returns></returns>
        public static bool RepertoriumCloseApplicationIntegrityCheck(out string message)
        {
            message = "";
            // Unlike the day-close check, this one uses the clock: now is both the upper bound of
            // the query window and the reference for the day counts.
            DateTime dt = DateTime.Now;

            try
            {
                if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.Sprawdz)
                {
                    // With SprawdzDni 30, acts dated from 30 days ago through today are scanned,
                    // and both bounds are inclusive.
                    DateTime dtfrom = DateTime.Now.AddDays(-RepertoriumConfiguration2.Repertorium.KartaTransakcji.SprawdzDni);
                                       
                    // Statement 2 keeps acts with status DZISIEJSZY or ARCHIWUM whose summed
                    // wartosc_przedmiotu is at least WartoscPrzedmiotu times the kurs_euro wartosc
                    // for the act's date. When no rate row exists for that date, the product is
                    // NULL and HAVING drops the act. Statement 3 keeps ids with no
                    // karta_transakcji row, and statement 4 lists their numbers and dates, highest
                    // id first.
                    string[] queries = new string[]
                {
                        "DROP TABLE IF EXISTS giiftmp",
                        "DROP TABLE IF EXISTS giiftmp1",
                        "CREATE TABLE giiftmp1 SELECT czynnosc.id_czynnosci, numer_repertorium, czynnosc.data, wartosc, SUM(wartosc_przedmiotu) AS suma FROM czynnosc INNER JOIN oplata USING(id_czynnosci) LEFT JOIN kurs_euro ON czynnosc.data = kurs_euro.data WHERE czynnosc.data>='" + dtfrom.ToString("yyyy-MM-dd") +  "' AND czynnosc.data<='" + dt.ToString("yyyy-MM-dd") + "'  AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM')GROUP BY czynnosc.id_czynnosci HAVING suma >= (" + Convertions.ToStringMySql(RepertoriumConfiguration2.Repertorium.KartaTransakcji.WartoscPrzedmiotu.ToString("F")) + "*wartosc)",

                        "CREATE TABLE giiftmp SELECT giiftmp1.id_czynnosci FROM giiftmp1 LEFT JOIN karta_transakcji USING(id_czynnosci) WHERE karta_transakcji.id_czynnosci IS NULL",

                        "SELECT numer_repertorium, giiftmp1.data FROM giiftmp1 INNER JOIN giiftmp ON giiftmp1.id_czynnosci  = giiftmp.id_czynnosci LEFT JOIN karta_transakcji ON giiftmp1.id_czynnosci = karta_transakcji.id_czynnosci ORDER BY giiftmp1.id_czynnosci DESC"
                };

                    try
                    {
                        // The statements must run in this order, because each CREATE reads a table
                        // the previous one built and the final SELECT joins both helper tables.
                        BD.SBD.Rozlacz();
                        BD.SBD.polacz(false);
                        BD.SBD.ExNonQuery(queries[0], 15);
                        BD.SBD.ExNonQuery(queries[1], 15);
                        BD.SBD.ExNonQuery(queries[2], 15);
                        BD.SBD.ExNonQuery(queries[3], 15);
                        DataTable dat = BD.SExQueryDT(queries[4]);

                        foreach (DataRow r in dat.Rows)
                        {
                            DateTime dtt = new DateTime();
                            dtt = Convertions.DateMToR(r["data"]);
                            // The gap is measured from the due moment, the act date plus Dni days,
                            // to now. TimeSpan.Days truncates toward zero, so a due moment 30
                            // hours ago gives -1 and one 10 hours either side of now gives 0,
                            // which is reported as due today.
                            int days = (dtt.AddDays(RepertoriumConfiguration2.Repertorium.KartaTransakcji.Dni) - dt).Days;

                            message += r["numer_repertorium"].ToString();

                            if (days < 0)
                                message += " - karta transakcji powinna być wystawiona " + Math.Abs(days).ToString() + " dni temu";
                            else if (days == 0)
                                message += " - karta transakcji powinna być wystawiona dzisiaj";
                            else
                                message += " - pozostało " + Math.Abs(days).ToString() + "dni do wystawienia karty transakcji";
                            message += "\n";
                        }

                    }
                    catch(Exception ex)
                    {
                        // A failure here is shown and not rethrown, so the method still returns
                        // true when no line had been added before the failure.
                        MessageBox.Show(ex.ToString ());
                    }
                }           

             

                if (message.Trim().Length == 0)
                    return true;
                else                
                    return false;
                
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

    }
}
