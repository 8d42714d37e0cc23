using System;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FENLETEC.Classes
{
	/// <summary>
	/// Konwersje wartości między zapisem bazy MySQL (M) a programem (R).
	/// </summary>
	public static class Convertions
	{
		/// <summary>
		/// Sposób zapisu daty w zapytaniu MySQL.
		/// </summary>
		public enum DateMode
		{
			/// <summary>rrrrmmdd</summary>
			yyyyMMdd,
			/// <summary>rrrrmm01, pierwszy dzień miesiąca</summary>
			yyyyMMFirsDay,
			/// <summary>rrrrmmdd, ostatni dzień miesiąca</summary>
			yyyyMMLastDay,
			/// <summary>rrrr-mm-dd</summary>
			FormatDate
		}

		private static readonly CultureInfo pl = new CultureInfo("pl-PL");
		private static readonly string[] formatyMySql = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyyMMddHHmmss", "yyyyMMdd" };

		/// <summary>
		/// Tekst do wstawienia między apostrofy w zapytaniu MySQL.
		/// </summary>
		public static string StringToMysqlString(this string text)
		{
			if (text == null)
				return "";
			return text.Replace("\\", "\\\\").Replace("'", "\\'");
		}

		public static string DateRToM(this DateTime data, DateMode mode = DateMode.FormatDate)
		{
			switch (mode)
			{
				case DateMode.yyyyMMdd:
					return data.ToString("yyyyMMdd");
				case DateMode.yyyyMMFirsDay:
					return data.ToString("yyyyMM") + "01";
				case DateMode.yyyyMMLastDay:
					return data.ToString("yyyyMM") + DateTime.DaysInMonth(data.Year, data.Month).ToString("00");
				default:
					return data.ToString("yyyy-MM-dd");
			}
		}

		public static string DateTimeRToM(this DateTime data)
		{
			return data.ToString("yyyy-MM-dd HH:mm:ss");
		}

		public static DateTime DateMToR(this string data)
		{
			return DateTimeMToR(data).Date;
		}

		public static DateTime DateMToR(object data)
		{
			return data is DateTime ? ((DateTime)data).Date : DateMToR(Convert.ToString(data));
		}

		/// <summary>
		/// Data z bazy: zapis MySQL albo tekst daty w ustawieniach regionalnych; pusta lub błędna daje DateTime.MinValue.
		/// </summary>
		public static DateTime DateTimeMToR(this string data)
		{
			DateTime wynik;
			if (string.IsNullOrWhiteSpace(data))
				return DateTime.MinValue;
			if (DateTime.TryParseExact(data.Trim(), formatyMySql, CultureInfo.InvariantCulture, DateTimeStyles.None, out wynik)
				|| DateTime.TryParse(data, CultureInfo.CurrentCulture, DateTimeStyles.None, out wynik)
				|| DateTime.TryParse(data, pl, DateTimeStyles.None, out wynik))
				return wynik;
			return DateTime.MinValue;
		}

		public static double DoubleMToR(string wartosc)
		{
			return (double)ToDecimalZMySql(wartosc);
		}

		/// <summary>
		/// Liczba z bazy (z kropką albo przecinkiem dziesiętnym); pusta lub błędna daje zero.
		/// </summary>
		public static decimal ToDecimalZMySql(this string wartosc)
		{
			decimal wynik;
			if (string.IsNullOrWhiteSpace(wartosc))
				return 0;
			return decimal.TryParse(ToStringMySql(wartosc), NumberStyles.Float, CultureInfo.InvariantCulture, out wynik) ? wynik : 0;
		}

		public static string ToStringMySql(double wartosc)
		{
			return wartosc.ToString(CultureInfo.InvariantCulture);
		}

		public static string ToStringMySql(decimal wartosc)
		{
			return wartosc.ToString(CultureInfo.InvariantCulture);
		}

		public static string ToStringMySql(string wartosc)
		{
			return (wartosc ?? "").Trim().Replace(" ", "").Replace("\u00a0", "").Replace(',', '.');
		}

		public static decimal ToDecimal(this double wartosc)
		{
			return Convert.ToDecimal(wartosc);
		}

		/// <summary>
		/// Liczba całkowita z wartości; brak wartości (null z bazy, pusty tekst) daje zero, a przy zeroGdyBlad także błędna wartość.
		/// </summary>
		public static int ToInt(this object wartosc, bool zeroGdyBlad = false)
		{
			int wynik;
			if (int.TryParse(Convert.ToString(wartosc).Trim(), out wynik))
				return wynik;
			return zeroGdyBlad || wartosc == null || wartosc is DBNull || Convert.ToString(wartosc).Trim().Length == 0 ? 0 : Convert.ToInt32(wartosc);
		}

		public static long ToInt64(this object wartosc)
		{
			long wynik;
			if (long.TryParse(Convert.ToString(wartosc).Trim(), out wynik))
				return wynik;
			return wartosc == null || wartosc is DBNull ? 0 : Convert.ToInt64(wartosc);
		}

		public static T ToEnum<T>(string wartosc) where T : struct
		{
			T wynik;
			return Enum.TryParse(wartosc, true, out wynik) ? wynik : default(T);
		}

		/// <summary>
		/// Pierwsza liczba w tekście, np. 123 dla "Rep. A 123/2024".
		/// </summary>
		public static string GetNumber(string tekst)
		{
			return Regex.Match(tekst ?? "", @"\d+").Value;
		}

		/// <summary>
		/// Kwota w zapisie polskim, np. 1 234,50.
		/// </summary>
		public static string ToStringPL(decimal wartosc, int miejsc)
		{
			return wartosc.ToString("N" + miejsc, pl);
		}

		public static string ToStringPL(this double wartosc, int miejsc)
		{
			return ToStringPL(Convert.ToDecimal(wartosc), miejsc);
		}

		/// <summary>
		/// Wymiary tekstu w danej czcionce na urządzeniu (np. wysokość wiersza wydruku).
		/// </summary>
		public static SizeF RealFontSize(this Graphics g, Font font, string tekst)
		{
			return g.MeasureString(tekst, font);
		}
	}
}
