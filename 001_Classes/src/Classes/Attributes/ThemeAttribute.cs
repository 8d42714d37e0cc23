using System;

namespace FENLETEC.Classes.Attributes
{
	/// <summary>
	/// Oznacza pole kontrolki, któremu Theme.SetControlTheme nadaje kolory i czcionkę danego rodzaju.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class ThemeAttribute : Attribute
	{
		public enum ThemeType
		{
			Form,
			Title,
			Section,
			Button,
			Label,
			DataLabel
		}

		public ThemeType Type { get; }

		public ThemeAttribute(ThemeType type)
		{
			Type = type;
		}
	}
}
