using System;

namespace FENLETEC.Classes.Attributes
{
	/// <summary>
	/// Oznacza właściwość sekcji konfiguracji zapisywaną w pliku ustawień (odczyt i zapis w ConfigurationBase).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class ConfigurationAttribute : Attribute
	{
		/// <summary>
		/// Rodzaj wpisu: pojedynczy element albo grupa (zagnieżdżona sekcja).
		/// </summary>
		public enum ConfigurationType
		{
			Element,
			Group
		}

		/// <summary>
		/// Typ wartości elementu.
		/// </summary>
		public enum ElementType
		{
			None,
			Character,
			CharacterEncrypted,
			Boolean,
			Numeric,
			LongNumeric,
			Currency,
			Enum
		}

		public string Name { get; }
		public ConfigurationType Type { get; }
		public ElementType Element { get; }

		public ConfigurationAttribute(string name, ConfigurationType type, ElementType element)
		{
			Name = name;
			Type = type;
			Element = element;
		}
	}
}
