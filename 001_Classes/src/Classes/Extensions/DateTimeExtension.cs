using System;

namespace FENLETEC.Classes.Extensions
{
	/// <summary>
	/// Daty miesięcy i zapis daty w nazwach plików.
	/// </summary>
	public static class DateTimeExtension
	{
		/// <summary>
		/// Dokładność daty w nazwie pliku.
		/// </summary>
		public enum DateString
		{
			ToMonth,
			ToDay,
			ToTime
		}

		public static DateTime MonthFirstDayDate(this DateTime value)
		{
			return EKW.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(value);
		}

		public static DateTime MonthLastDayDate(this DateTime value)
		{
			return EKW.Classes.Extensions.DateTimeExtension.MonthLastDayDate(value);
		}

		/// <summary>
		/// Data do nazwy pliku: 202102, 20210223 albo 20210223_231501.
		/// </summary>
		public static string ToStringFileName(this DateTime value, DateString dokladnosc)
		{
			switch (dokladnosc)
			{
				case DateString.ToMonth:
					return value.ToString("yyyyMM");
				case DateString.ToDay:
					return EKW.Classes.Extensions.DateTimeExtension.ToFileNameString(value, false);
				default:
					return EKW.Classes.Extensions.DateTimeExtension.ToFileNameString(value, true);
			}
		}

		/// <summary>
		/// Data po polsku: 23.02.2021 albo 23.02.2021 23:15:01.
		/// </summary>
		public static string ToStringPL(this DateTime value, bool czas)
		{
			return value.ToString(czas ? "dd.MM.yyyy HH:mm:ss" : "dd.MM.yyyy");
		}
	}
}
