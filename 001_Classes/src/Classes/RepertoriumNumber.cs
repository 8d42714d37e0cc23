/*
 * Parses, stores and formats repertorium numbers of the form number/year[correction] initials, and
 * loads lists of them, and of action dates, from the Czynnosc table. A RepertoriumNumber keeps the
 * parsed parts plus a display type that only ToString consults, while WholeNumber gives the full
 * form whatever the type. RepertoriumNumbers is a list of these, built from query rows by passing
 * each row's text through the string constructor's parser. RepertoriumDates does the same for the
 * data column and also reports the earliest and latest date. The list and date loaders select rows
 * by status ARCHIWUM or DZISIEJSZY.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes
{
    public class RepertoriumNumber
    {
        /// <summary>
        /// Selects which parts ToString emits. Whole defers to WholeNumber, and any value outside
        /// the listed ones formats like NumberYearAndInitials.
        /// </summary>
        public enum RepertoriumNumberType { Whole, Number, NumberAndYear, NumberAndInitials, NumberYearAndInitials }

        private long number;
        private long year;
        /// <summary>
        /// Zero means no correction, and WholeNumber then omits the bracketed part.
        /// </summary>
        private long correction;
        private string initials;
        private RepertoriumNumberType type;

        public long Number { get { return number; } set { number = value; } }
        public long Year { get { return year; } set { year = value; } }
        public long Correction { get { return correction; } set { correction = value; } }
        public string Initials { get { return initials; } set { initials = value; } }
        public RepertoriumNumberType Type { get { return type; } set { type = value; } }
        /// <summary>
        /// Full form regardless of Type. For number 12, year 5, correction 2 and initials AB it
        /// gives "12/5[2] AB"; with correction 0 and empty or null initials it gives just "12/5".
        /// </summary>
        public string WholeNumber
        {
            get
            {
                string whole = number.ToString() + "/" + year.ToString();
                if (correction != 0) whole = whole + "[" + correction.ToString() + "]";
                if (initials != "" && initials != null) whole = whole + " " + initials;
                return whole;
            }
        }

        /// <summary>
        /// Starts at zero with empty initials and formats as number/year plus initials by default.
        /// </summary>
        public RepertoriumNumber()
        {
            number = 0;
            year = 0;
            correction = 0;
            initials = "";
            type = RepertoriumNumberType.NumberYearAndInitials;
        }

        public RepertoriumNumber(RepertoriumNumberType type)
        {
            number = 0;
            year = 0;
            correction = 0;
            initials = "";
            this.type = type;
        }

        public RepertoriumNumber(long number, long year, long correction, string initials)
        {
            this.number = number;
            this.year = year;
            this.correction = correction;
            this.initials = initials;
            type = RepertoriumNumberType.NumberYearAndInitials;
        }

        public RepertoriumNumber(long number, long year, long correction, string initials, RepertoriumNumberType type)
        {
            this.number = number;
            this.year = year;
            this.correction = correction;
            this.initials = initials;
            this.type = type;
        }

        /// <summary>
        /// Parses the text first and sets the type afterwards, because the parser does not touch
        /// the type.
        /// </summary>
        public RepertoriumNumber(string whole)
        {
            ParseRepertoriumNumber(whole);
            this.type = RepertoriumNumberType.NumberYearAndInitials;
        }

        public RepertoriumNumber(string whole, RepertoriumNumberType type)
        {
            ParseRepertoriumNumber(whole);
            this.type = type;
        }

        /// <summary>
        /// Scans the text left to right: characters up to '/' become the number, text up to '[' or
        /// a space the year, text inside brackets the correction, and everything after the next
        /// separator the initials. Tracing "12/5[2] AB" gives number "12", year "5" and correction
        /// "2"; then one step past ']' and one past the space leave initials "AB". In "12/5 AB" the
        /// year stops at the space and the same single skip reaches the initials. whole must not be
        /// null, and a non-numeric part makes Convert.ToInt64 throw FormatException.
        /// </summary>
        private void ParseRepertoriumNumber(string whole)
        {
            // The fields are reset first because the locals below shadow them, and parts missing
            // from the text must read as zero.
            this.number = 0;
            this.year = 0;
            this.correction = 0;
            initials = "";
            string number = "", year = "", correction = "";

            int i = 0;
            while (i < whole.Length && whole[i] != '/')
            {
                // A '-' ends the number and the rest up to '/' is skipped, so "12-14/5" yields
                // number 12 and year 5.
                if (whole[i] == '-')
                {
                    i++;
                    while (i < whole.Length)
                    {
                        if (whole[i] == '/') break;
                        i++;
                    }
                    break;
                }
                number += whole[i].ToString();
                i++;
            }
            // Steps over the '/'. When there is no '/', this moves past the end, which leaves
            // year, correction and initials empty.
            i++;

            while (i < whole.Length && (whole[i] != '[' && whole[i] != ' '))
            {
                year += whole[i].ToString();
                i++;
            }

            if (i < whole.Length && whole[i] == '[')
            {
                i++;
                while (i < whole.Length && whole[i] != ']')
                {
                    correction += whole[i].ToString();
                    i++;
                }
                i++;
            }
            // Steps over the single separator before the initials. The bracket branch has already
            // stepped past ']', so with a correction this skips the space after it.
            i++;

            while (i < whole.Length)
            {
                initials += whole[i].ToString();
                i++;
            }

            // Empty parts are not converted and keep the zero set above, so an empty string gives
            // 0/0 with no correction.
            if(number.Length > 0 && number != null && number != "") this.number = Convert.ToInt64(number);
            if(year.Length > 0 && year != null && year != "") this.year = Convert.ToInt64(year);
            if(correction.Length > 0 && correction != null && correction != "") this.correction = Convert.ToInt64(correction);
        }

        /// <summary>
        /// For 12/5[2] AB, Number gives "12", NumberAndYear "12/5", NumberAndInitials "12 AB",
        /// NumberYearAndInitials "12/5 AB" and Whole "12/5[2] AB". Only Whole shows the correction.
        /// </summary>
        public override string ToString()
        {
            if (type == RepertoriumNumberType.Whole)
                return WholeNumber;
            else if (type == RepertoriumNumberType.Number)
                return number.ToString();
            else if (type == RepertoriumNumberType.NumberAndYear)
                return number.ToString() + "/" + year.ToString();
            else if (type == RepertoriumNumberType.NumberAndInitials)
            {
                if (initials != "" && initials != null)
                    return number.ToString() + " " + initials;
                else
                    return number.ToString();
            }
            else if (type == RepertoriumNumberType.NumberYearAndInitials)
            {
                if (initials != "" && initials != null)
                    return number.ToString() + "/" + year.ToString() + " " + initials;
                else
                    return number.ToString() + "/" + year.ToString();
            }
            else
            {
                if (initials != "" && initials != null)
                    return number.ToString() + "/" + year.ToString() + " " + initials;
                else
                    return number.ToString() + "/" + year.ToString(); ;
            }
        }
    }

    /// <summary>
    /// Ordered list of parsed numbers, filled by the static loaders from the Czynnosc table.
    /// </summary>
    public sealed class RepertoriumNumbers : List<RepertoriumNumber>
    {
        /// <summary>
        /// Writes a header line, then one number per line in list order.
        /// </summary>
        public override string ToString()
        {
            string alert = "Lista zawiera następujące numery repertorium: \n";
            foreach (RepertoriumNumber number in this)
                alert = alert + number.ToString() + "\n";
            return alert;
        }

        /// <summary>
        /// Returns the repertorium numbers of the lowest and highest id_czynnosci among rows with
        /// status ARCHIWUM or DZISIEJSZY that match the filters, min first and max second. The
        /// balance type adds a date filter: MonthBalance matches the exact given date, YearBalance
        /// matches its year and month, and other types add no date filter. Each id argument filters
        /// only when it is above zero, so the default 0 leaves that column unfiltered.
        /// </summary>
        public static RepertoriumNumbers MinMaxNumbers(DateTime date, BalanceSheetType type, long idNotariusza = 0, long idZastepcy = 0, long idReferenta = 0)
        {
            try
            {
                RepertoriumNumbers retval = new RepertoriumNumbers();
                string queryMin = "SELECT MIN(id_czynnosci) AS id FROM Czynnosc WHERE (status='ARCHIWUM' OR status='DZISIEJSZY')";
                string queryMax = "SELECT MAX(id_czynnosci) AS id FROM Czynnosc WHERE (status='ARCHIWUM' OR status='DZISIEJSZY')";
                if (type == BalanceSheetType.MonthBalance)
                {
                    queryMin = queryMin + " AND Czynnosc.data='" + Convertions.DateRToM(date, Convertions.DateMode.yyyyMMdd) + "'";
                    queryMax = queryMax + " AND Czynnosc.data='" + Convertions.DateRToM(date, Convertions.DateMode.yyyyMMdd) + "'";
                }
                else if (type == BalanceSheetType.YearBalance)
                {
                    queryMin = queryMin + " AND YEAR(Czynnosc.data)='" + date.Year.ToString() + "' AND MONTH(Czynnosc.data)='" + date.Month.ToString() + "'";
                    queryMax = queryMax + " AND YEAR(Czynnosc.data)='" + date.Year.ToString() + "' AND MONTH(Czynnosc.data)='" + date.Month.ToString() + "'";
                }

                if (idNotariusza > 0)
                {
                    queryMin = queryMin + " AND Czynnosc.id_uslugodawcy = " + idNotariusza.ToString();
                    queryMax = queryMax + " AND Czynnosc.id_uslugodawcy = " + idNotariusza.ToString();
                }

                if (idZastepcy > 0 )
                {
                    queryMin = queryMin + " AND Czynnosc.id_zast_not = " + idZastepcy.ToString();
                    queryMax = queryMax + " AND Czynnosc.id_zast_not = " + idZastepcy.ToString();
                }

                if (idReferenta > 0)
                {
                    queryMin = queryMin + " AND Czynnosc.id_ref_czy = " + idReferenta.ToString();
                    queryMax = queryMax + " AND Czynnosc.id_ref_czy = " + idReferenta.ToString();
                }

                // Results come back as text and are parsed below with TryParse, which leaves 0 on
                // empty or non-numeric text. A missing or non-numeric minimum therefore leads to
                // the min <= 0 branch.
                string minStr = BD.SExQueryS(queryMin);
                string maxStr = BD.SExQueryS(queryMax);
                long min = 0;
                long max = 0;

                long.TryParse(minStr, out min);
                long.TryParse(maxStr, out max);

                if(min <= 0)
                {
                    // With no match the list holds one entry parsed from "0/1000", which gives
                    // number 0 and year 1000.
                    retval.Add(new RepertoriumNumber("0/1000", RepertoriumNumber.RepertoriumNumberType.NumberYearAndInitials));
                    return retval;
                }

                // Each id is turned back into its number by a second lookup. If either lookup
                // comes back empty, the list is returned with no entries.
                string MinM = BD.SExQueryS("SELECT numer_repertorium FROM Czynnosc WHERE id_czynnosci='" + min.ToString() + "'");
                string MaxM = BD.SExQueryS("SELECT numer_repertorium FROM Czynnosc WHERE id_czynnosci='" + max.ToString() + "'");
                if (MinM.Length > 0 && MaxM.Length > 0)
                {
                    retval.Add(new RepertoriumNumber(MinM, RepertoriumNumber.RepertoriumNumberType.NumberYearAndInitials));
                    retval.Add(new RepertoriumNumber(MaxM, RepertoriumNumber.RepertoriumNumberType.NumberYearAndInitials));
                }
                return retval;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static RepertoriumNumbers AllNumbers()
        {
            try
            {
                // Rows come in id_czynnosci order. Any failure, whether in the query or in parsing
                // a row, yields an empty list instead of an exception.
                string sql = "SELECT numer_repertorium FROM Czynnosc WHERE status='ARCHIWUM' || status='DZISIEJSZY' ORDER BY id_czynnosci";
                return Create(BD.SExQueryDT(sql), RepertoriumNumber.RepertoriumNumberType.NumberYearAndInitials);
            }
            catch (Exception)
            {
                return new RepertoriumNumbers();
            }
        }

        /// <summary>
        /// Runs the same query as the parameterless overload but with a caller-chosen display type,
        /// and here failures propagate to the caller.
        /// </summary>
        public static RepertoriumNumbers AllNumbers(RepertoriumNumber.RepertoriumNumberType type)
        {
            try
            {
                string sql = "SELECT numer_repertorium FROM Czynnosc WHERE status='ARCHIWUM' || status='DZISIEJSZY' ORDER BY id_czynnosci";
                return Create(BD.SExQueryDT(sql), type);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Parses each row's numer_repertorium text with the given type, keeping row order. One
        /// unparsable row aborts the whole list.
        /// </summary>
        private static RepertoriumNumbers Create(DataTable dt, RepertoriumNumber.RepertoriumNumberType type)
        {
            try
            {
                RepertoriumNumbers retval = new RepertoriumNumbers();
                foreach (DataRow dr in dt.Rows)
                {
                    retval.Add(new RepertoriumNumber(dr["numer_repertorium"].ToString(), type));
                }
                return retval;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

    /// <summary>
    /// Typed DateTime wrapper over CollectionBase. Values are boxed in the inner list and cast back
    /// by the indexer.
    /// </summary>
    public sealed class RepertoriumDates : System.Collections.CollectionBase
    {
        public DateTime this[int index] { get { return (DateTime)InnerList[index]; } set { InnerList[index] = value; } }

        public RepertoriumDates()
        {
        }

        public int Add(DateTime date)
        {
            return List.Add(date);
        }

        public void Remove(DateTime date)
        {
            List.Remove(date);
        }

        /// <summary>
        /// Returns one date per matching row in id_czynnosci order, with duplicates kept.
        /// </summary>
        public static RepertoriumDates AllDates()
        {
            try
            {
                string sql = "SELECT data FROM Czynnosc WHERE status='DZISIEJSZY' || status='ARCHIWUM' ORDER BY id_czynnosci";
                return Create(BD.SExQueryDT(sql));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DateTime MinDate()
        {
            try
            {
                string tmp = BD.SExQueryS("SELECT MIN(data) FROM Czynnosc WHERE status = 'DZISIEJSZY' OR status = 'ARCHIWUM'");
                // Text shorter than six characters returns the fixed fallback DateTime instead of
                // a converted date.
                if (tmp.Length >= 6)
                    return Convertions.DateMToR(tmp);
                else
                    return new DateTime(1000, 1, 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static DateTime MaxDate()
        {
            try
            {
                // Mirrors MinDate using MAX, with the same fallback for short results.
                string tmp = BD.SExQueryS("SELECT MAX(data) FROM czynnosc WHERE status = 'DZISIEJSZY' OR status = 'ARCHIWUM'");
                if (tmp.Length >= 6)
                    return Convertions.DateMToR(tmp);
                else
                    return new DateTime(1000, 1, 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static RepertoriumDates Create(DataTable dt)
        {
            try
            {
                RepertoriumDates retval = new RepertoriumDates();
                foreach (DataRow dr in dt.Rows)
                {
                    retval.Add(Convertions.DateMToR(dr["data"].ToString()));
                }
                return retval;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
