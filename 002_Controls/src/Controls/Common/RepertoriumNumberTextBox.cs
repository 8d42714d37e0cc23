/*
 * Text box for a repertorium number. Its text and a remembered number type together form a
 * NumerRepertorium, which can be read back and assigned.
 */
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Pole numeru repertorium.
	/// </summary>
	public class RepertoriumNumberTextBox : TextBox
	{
		/// <summary>
		/// The type starts as Inne and changes only when a NumerRepertorium is assigned.
		/// </summary>
		private NumerRepertorium.TypNumeruRepertorium typ = NumerRepertorium.TypNumeruRepertorium.Inne;

		public bool Check { get; set; }

		public NumerRepertorium NumerRepertorium
		{
			// The number is rebuilt on each read from the remembered type and the current text, so
			// text the user edits keeps the last assigned type.
			get { return NumerRepertorium.Create(typ, Text); }
			set
			{
				typ = value.Typ;
				Text = value.ToString();
			}
		}
	}
}
