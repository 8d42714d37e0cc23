/*
 * A text box for a whole number. Typing is limited to digits, Value parses the text, and Insert or
 * Ctrl+Delete raise RowChanged with true or false.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Delegates;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Pole liczby całkowitej (grupa podatkowa); Insert dodaje wiersz opłat, Ctrl+Delete go usuwa (RowChanged).
	/// </summary>
	public class NumericTextBox : TextBox
	{
		public event RowChangedEventHandler RowChanged;

		public bool In { get; set; }

		public int Value
		{
			get
			{
				int value;
				// Empty or unparsable text reads as 0, for example pasted "12a" or a number
				// outside the int range.
				return int.TryParse(Text, out value) ? value : 0;
			}
			set
			{
				Text = value.ToString();
			}
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Control characters pass this filter, so Ctrl+V can still paste text that is not a
			// number.
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
			base.OnKeyPress(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// Insert alone adds a row. Delete needs Ctrl, so a plain Delete still edits the text.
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
