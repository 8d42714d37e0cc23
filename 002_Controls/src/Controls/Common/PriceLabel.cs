/*
 * A label that shows an amount. Value converts its text through Convertions.DoubleMToR, and Print
 * always draws the frame but draws the right-aligned text only when DrawText is set.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Etykieta kwoty (sumy, bilanse).
	/// </summary>
	public class PriceLabel : Label
	{
		public double Value
		{
			// The label keeps no numeric state, so every read parses the current text.
			get { return Convertions.DoubleMToR(Text); }
		}

		public void Print(Graphics g, int x, int y, int width, int height, bool DrawText)
		{
			g.DrawRectangle(RepertoriumGraphicObjects.Pen, x, y, width, height);
			if (DrawText)
				g.DrawString(Text, RepertoriumGraphicObjects.Font, RepertoriumGraphicObjects.Brush, new RectangleF(x, y, width, height), RepertoriumGraphicObjects.MiddleRight);
		}
	}
}
