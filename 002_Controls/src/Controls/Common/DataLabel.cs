/*
 * A label that prints itself as a bordered cell, with its text wrapped inside the same rectangle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Etykieta danych czynności (numer repertorium, data).
	/// </summary>
	public class DataLabel : Label
	{
		public void Print(Graphics g, int x, int y, int width, int height, bool DrawText)
		{
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, x, y, width, height);
			// The frame is drawn even when DrawText is false, so an empty cell keeps its grid
			// lines.
			if (DrawText)
				g.DrawString(Text, RepertoriumGraphicObjects.Font, RepertoriumGraphicObjects.Brush, new RectangleF(x, y, width, height));
		}
	}
}
