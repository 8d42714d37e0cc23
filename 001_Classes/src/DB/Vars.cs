/*
 * Holds the MySQL DATE, DATETIME and TIMESTAMP range limits as SQL-ready text, and parsed DateTime
 * copies of the date and datetime limits for comparisons in code.
 */
using System;

namespace FENLETEC.DB
{
    public class Vars
    {
        /// <summary>
        /// These are public and writable, but the DateTime copies are parsed once, so reassigning
        /// the text does not change them.
        /// </summary>
        public static string MinDate; //= "1000-01-01"
        public static string MaxDate; //= "9999-12-31"
        public static string MinDateTime; //= "1000-01-01 00:00:00"
        public static string MaxDateTime; //= "9999-12-31 23:59:59"
        public static string MinTimeStamp; //= "1970-01-01 00:00:01"
        public static string MaxTimeStamp; //= "2038-01-19 03:14:07"
        
        /// <summary>
        /// Parsed in the static constructor; the TIMESTAMP limits get no DateTime copy.
        /// </summary>
        private static DateTime minDateTime;
        private static DateTime maxDateTime;
        private static DateTime minDate;
        private static DateTime maxDate;

        static Vars()
        {
            MinDate = "1000-01-01";
            MaxDate = "9999-12-31";
            MinDateTime = "1000-01-01 00:00:00";
            MaxDateTime = "9999-12-31 23:59:59";
            MinTimeStamp = "1970-01-01 00:00:01";
            MaxTimeStamp = "2038-01-19 03:14:07";
            minDateTime = DateTime.Parse(MinDateTime);
            maxDateTime = DateTime.Parse(MaxDateTime);
            minDate = DateTime.Parse(MinDate);
            maxDate = DateTime.Parse(MaxDate);
        }

        public static DateTime GetMinDateTime() { return minDateTime; }
        public static DateTime GetMaxDateTime() { return maxDateTime; }
        public static DateTime GetMinDate() { return minDate; }
        public static DateTime GetMaxDate() { return maxDate; }
    }
}
