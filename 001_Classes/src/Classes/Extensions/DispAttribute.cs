using System;

namespace FENLETEC.Classes.Extensions
{
	/// <summary>
	/// Opis wyświetlany dla klasy, właściwości lub wartości wyliczenia (nazwa, opis, grupa, typ słownika, ograniczenia wartości).
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class DispAttribute : Attribute
	{
		public string Name { get; set; } = "";
		public string Description { get; set; } = "";
		public string Group { get; set; } = "";
		/// <summary>Typ ze schematu (słownika), np. "TIdentyfikatorTr.NumerRepertorium".</summary>
		public string Typ { get; set; } = "";
		public string Type { get; set; } = "";
		public bool Editable { get; set; }
		public bool Required { get; set; }
		public string RequiredIfEmpty { get; set; } = "";
		public string Regex { get; set; } = "";
		public int LenMin { get; set; }
		public int LenMax { get; set; }
		/// <summary>Wartości słownika typu (np. ValueDesc ze schematu GIIF), uzupełniane przy odczycie słowników.</summary>
		public System.Collections.Generic.List<GiiF.ValueDesc> Values { get; set; } = new System.Collections.Generic.List<GiiF.ValueDesc>();

		/// <summary>
		/// Atrybut klasy obiektu (lub jej klas bazowych).
		/// </summary>
		public static DispAttribute From(object obj)
		{
			return obj == null ? null : GetCustomAttribute(obj.GetType(), typeof(DispAttribute)) as DispAttribute;
		}
	}
}
