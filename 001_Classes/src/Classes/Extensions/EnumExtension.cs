using System;
using System.Collections.Generic;

namespace FENLETEC.Classes.Extensions
{
	/// <summary>
	/// Nazwy wyświetlane (DispAttribute) i wartości w bazie (DBAttribute) wartości wyliczeń.
	/// </summary>
	public static class EnumExtension
	{
		private static T GetAttribute<T>(this Enum value) where T : Attribute
		{
			var memberInfo = value.GetType().GetMember(value.ToString());
			var attributes = memberInfo.Length > 0 ? memberInfo[0].GetCustomAttributes(typeof(T), false) : new object[0];
			return attributes.Length > 0 ? (T)attributes[0] : null;
		}

		public static string ToStringName(this Enum value)
		{
			var attribute = value.GetAttribute<DispAttribute>();
			return attribute == null ? value.ToString() : attribute.Name;
		}

		public static string ToDBVal(this Enum value)
		{
			var attribute = value.GetAttribute<DBAttribute>();
			return attribute == null ? value.ToString() : attribute.Value;
		}

		/// <summary>
		/// Wartości w bazie wszystkich wartości wyliczenia.
		/// </summary>
		public static List<string> GetDBValues(this Enum value)
		{
			var result = new List<string>();
			foreach (Enum e in Enum.GetValues(value.GetType()))
				result.Add(e.ToDBVal());
			return result;
		}

		/// <summary>
		/// Wartość wyliczenia z wartości w bazie: liczby, wartości DBAttribute albo nazwy.
		/// </summary>
		public static T FromDBVal<T>(this T en, object value) where T : struct, IConvertible
		{
			if (value == null || value is DBNull)
				return en;
			if (value is int)
				return (T)Enum.ToObject(typeof(T), (int)value);
			string text = value.ToString();
			foreach (T e in Enum.GetValues(typeof(T)))
			{
				if (((Enum)(object)e).ToDBVal() == text)
					return e;
			}
			T result;
			return Enum.TryParse(text, out result) ? result : en;
		}
	}
}
