using System;

namespace EKW.Classes.Extensions
{
    public static class DateTimeExtension
    {
        /// <summary>
        /// Zwraca datę pierwszego dnia miesiąca do którego należy wartość. Np. 2021/02/01 dla DateTime = 2021/02/23 23:45, MonthFirstDayDate zwróci 2021/02/01
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DateTime MonthFirstDayDate(this DateTime value)
        {
            // The time of day is dropped and Kind becomes Unspecified.
            return new DateTime(value.Year, value.Month, 1);
        }

        /// <summary>
        /// Zwraca datę ostatniego dnia miesiąca do którego należy wartość. Uwzględnia przestępy luty. Np. 2021/02/28 dla DateTime = 2021/02/23 23:45, MonthLastDayDate zwróci 2021/02/28
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DateTime MonthLastDayDate(this DateTime value)
        {
            int year = value.Year;
            int month = value.Month;
            // Stepping from day 1 never clamps, so one month on minus one day is the last day. For
            // 2024/02/10 this gives 2024/03/01, then 2024/02/29. December of year 9999 throws
            // ArgumentOutOfRangeException.
            DateTime d = value.MonthFirstDayDate();
            d = d.AddMonths(1);
            d = d.AddDays(-1);
            return new DateTime(year, month, d.Day);
        }

        /// <summary>
        /// Zwraca datę pierwszego dnia roku do którego należy wartość. Np. 2021/01/01 dla DateTime = 2021/02/23 23:45, YearFirstDayDate zwróci 2021/01/01
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DateTime YearFirstDayDate(this DateTime value)
        {
            return new DateTime(value.Year, 1, 1);
        }

        /// <summary>
        /// Zwraca datę ostatniego dnia roku do którego należy wartość. Np. 2021/12/31 dla DateTime = 2021/02/23 23:45, YearLastDayDate zwróci 2021/12/31
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static DateTime YearLastDayDate(this DateTime value)
        {
            int year = value.Year;
            int month = 12;
            // The result is always 31 December of the same year, with no time. Year 9999 throws
            // ArgumentOutOfRangeException in AddYears.
            DateTime d = value.YearFirstDayDate();
            d = d.AddYears(1);
            d = d.AddDays(-1);
            return new DateTime(year, month, d.Day);
        }


        /// <summary>
        /// Zwraca date i czas w wersji stringowej nadającej się na nazwę pliku z datą
        /// Wartość True dodaje część czasową: 20210223_231501. 
        /// False powoduje zwrócenie samej daty: 20210223
        /// </summary>
        /// <param name="value"></param>
        /// <param name="adtime">Wartość True dodaje część czasową: 20210223_231501. False powoduje zwrócenie samej daty: 20210223</param>
        /// <returns></returns>
        public static string ToFileNameString(this DateTime value, bool adtime = true)
        {
            // Seconds are the finest unit, so two calls within one second give the same name. HH
            // is the 24-hour clock.
            return value.ToString(adtime ? "yyyyMMdd_HHmmss" : "yyyyMMdd");
        }
    }
}
