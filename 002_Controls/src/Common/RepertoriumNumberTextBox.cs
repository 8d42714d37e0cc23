using System.ComponentModel;
using System.Windows.Forms;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Pole numeru repertorium. Przy Check = true tekst, w którym nie ma numeru w postaci numer/rok, nie zostaje przyjęty.
	/// </summary>
	public class RepertoriumNumberTextBox : TextBox
	{
		private NumerRepertorium.TypNumeruRepertorium typ = NumerRepertorium.TypNumeruRepertorium.Inne;

		public bool Check { get; set; }

		public NumerRepertorium NumerRepertorium
		{
			get { return NumerRepertorium.Create(typ, Text); }
			set
			{
				typ = value.Typ;
				Text = value.ToString();
			}
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			base.OnValidating(e);
			if (Check && NumerRepertorium.Find(Text) == "")
				e.Cancel = true;
		}
	}
}
