/*
 * A text box for an amount that undoes any edit which is not a number. It reports each change as
 * the difference from the previous value through PriceChanged, and raises RowChanged on Insert or
 * Ctrl+Delete.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Enumerators;
using FENLETEC.Controls.Delegates;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Pole kwoty. Tekst, który nie jest liczbą, nie zostaje przyjęty; zmiana kwoty zgłasza PriceChanged z różnicą,
	/// Insert dodaje wiersz opłat, Ctrl+Delete go usuwa (RowChanged).
	/// </summary>
	public class PriceTextBox : TextBox
	{
		/// <summary>
		/// The last accepted text, which a rejected edit restores.
		/// </summary>
		private string lastText = "";
		/// <summary>
		/// The amount after the last accepted edit, starting at 0, so typing 12.50 first reports
		/// +12.50.
		/// </summary>
		private double lastValue;

		public event PriceChangedEventHandler PriceChanged;
		public event RowChangedEventHandler RowChanged;

		public bool In { get; set; }

		public double Value
		{
			get
			{
				return Convertions.DoubleMToR(Text);
			}
			set
			{
				Text = value.ToString("F");
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			decimal liczba;
			string tekst = Convertions.ToStringMySql(Text);
			// An empty box or a lone minus sign is let through, so the user can clear the box or
			// start a negative amount.
			if (tekst.Length > 0 && tekst != "-" && !decimal.TryParse(tekst, NumberStyles.Float, CultureInfo.InvariantCulture, out liczba))
			{
				// Setting Text runs this method again with the old text. That text passes the
				// check and leaves the amount unchanged, so no PriceChanged is raised.
				Text = lastText;
				return;
			}
			lastText = Text;
			base.OnTextChanged(e);

			// For example, changing 10.00 to 15.00 reports +5.00.
			double difference = Value - lastValue;
			lastValue = Value;
			if (difference != 0 && PriceChanged != null)
				PriceChanged(this, new PriceChangedEventArgs(difference, ColumnName.None));
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (RowChanged != null && e.KeyCode == Keys.Insert)
				RowChanged(this, new RowChangedEventArgs(true));
			else if (RowChanged != null && e.KeyCode == Keys.Delete && e.Control)
				RowChanged(this, new RowChangedEventArgs(false));
		}

		public void Print(Graphics g, int x, int y, int width, int height)
		{
			g.DrawString(Text, RepertoriumGraphicObjects.Font, RepertoriumGraphicObjects.Brush, new RectangleF(x, y, width, height), RepertoriumGraphicObjects.MiddleRight);
		}
	}
}
