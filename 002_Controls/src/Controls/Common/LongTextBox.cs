using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Pole tekstu wielowierszowego (strony, treść czynności, uwagi): liczy wiersze tekstu zawiniętego do szerokości
	/// i zgłasza LinesNotification, gdy ich liczba się zmieni; drukuje wybrane wiersze.
	/// </summary>
	public class LongTextBox : TextBox
	{
		private int lines = 1;

		public event EventHandler LinesNotification;

		public LongTextBox()
		{
			Multiline = true;
		}

		/// <summary>
		/// Mono przy tworzeniu uchwytu podnosi pole z ramką do 20 pikseli: pole zachowuje wysokość wiersza repertorium.
		/// </summary>
		protected override void CreateHandle()
		{
			// Size has to be read before base.CreateHandle, because creating the handle is what
			// changes it.
			Size size = Size;
			base.CreateHandle();
			Size = size;
		}

		/// <summary>
		/// Liczba wierszy tekstu zawiniętego do szerokości pola.
		/// </summary>
		public new int Lines
		{
			get { return lines; }
		}

		/// <summary>
		/// Wysokość wiersza repertorium na jeden wiersz tekstu pola: wiersz czcionki z miejscem na ramkę i margines pola,
		/// tak by w wierszu mieściły się wszystkie wiersze tekstu (i numer z datą obok).
		/// </summary>
		public float FontSize
		{
			// For example, a font line of 13 pixels gives a repertorium row height of 16 per text
			// line.
			get { return Font.GetHeight() + 3; }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			UpdateLines();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateLines();
		}

		private void UpdateLines()
		{
			int count;
			// The 1x1 bitmap only supplies a Graphics for MeasureString, and nothing is drawn on
			// it.
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(bitmap))
				count = CountLines(g, ClientSize.Width - 6, Font); // pole zawija tekst wewnątrz ramki i marginesów (2 x 3 piksele)
			// LinesNotification fires only when the wrapped line count changes, not on every
			// keystroke or resize.
			if (count != lines)
			{
				lines = count;
				if (LinesNotification != null)
					LinesNotification(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Wiersze tekstu zawiniętego do szerokości (słowo, które się nie mieści, przechodzi do następnego wiersza).
		/// </summary>
		private List<string> Wrap(Graphics g, int width, Font font)
		{
			List<string> result = new List<string>();
			// Dropping CR lets CRLF and LF text split into the same paragraphs. An empty text
			// still counts as one line.
			foreach (string paragraph in Text.Replace("\r", "").Split('\n'))
			{
				string line = "";
				foreach (string word in paragraph.Split(' '))
				{
					string next = line.Length == 0 ? word : line + " " + word;
					// A word wider than the box on its own is never split: it takes a line of its
					// own and may overflow it.
					if (line.Length > 0 && g.MeasureString(next, font).Width > width)
					{
						result.Add(line);
						next = word;
					}
					line = next;
				}
				result.Add(line);
			}
			return result;
		}

		public int CountLines(Graphics g, int width, Font font)
		{
			return Wrap(g, width, font).Count;
		}

		public int PrintLines(Graphics g, int width, Font font)
		{
			return CountLines(g, width, font);
		}

		/// <summary>
		/// Drukuje w ramce kolumny wiersze tekstu od wiersza start (od 1) do wiersza start + end
		/// (end 0 - sam wiersz start), tyle, ile ich zmieści wysokość ramki.
		/// </summary>
		public void Print(Graphics g, int x, int y, int width, int height, int start, int end, bool DrawText)
		{
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, x, y, width, height);
			if (!DrawText)
				return;
			// Lines are wrapped again here with the print font and the full frame width, so the
			// printed count can differ from Lines.
			List<string> all = Wrap(g, width, RepertoriumGraphicObjects.Font);
			float lineHeight = g.RealFontSize(RepertoriumGraphicObjects.Font, "W").Height;
			float pos = y;
			for (int i = Math.Max(start, 1) - 1; i < all.Count && i <= Math.Max(start, 1) - 1 + end && pos + lineHeight <= y + height + 1; i++)
			{
				g.DrawString(all[i], RepertoriumGraphicObjects.Font, RepertoriumGraphicObjects.Brush, x, pos);
				pos += lineHeight;
			}
		}
	}
}
