/*
 * Extra layout data kept beside PageSettings: header and footer heights and edge spacings plus
 * header and footer text templates. DrawHeader and DrawFoot replace the template's '#' marks with
 * the page number, add a suffix of A or B when two-page printing is on, draw the text centred, and
 * report the drawn height. Every constructor sets all six fields, with numbers defaulting to 0 and
 * texts to empty.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;

namespace FENLETEC.Classes
{
	/// <summary>
	/// Informacje dopełniające do ustawień strony drukwanej
	/// </summary>
	public sealed class PageSettingsEx
	{
		/// <summary>Wysokość nagłówka strony</summary>
		private int header;

		/// <summary>Odległość od krawędzi do nagłówka</summary>
		private int headerSpacing;

		/// <summary>Wysokość stopki strony</summary>
		private int foot;

		/// <summary>Odległość od krawędzi do stopki</summary>
		private int footSpacing;

		/// <summary>Tekst nagłówka</summary>
		private string headerText;

		/// <summary>Tekst stopki</summary>
		private string footText;

		/// <summary>Wysokość nagłówka strony</summary>
		public int HeaderHeight
		{
			get { return header; }
			set { header = value; }
		}

		/// <summary>Odległość od krawędzi do nagłówka</summary>
		public int HeaderSpacing
		{
			get { return headerSpacing; }
			set { headerSpacing = value; }
		}

		/// <summary>Wysokość stopki strony</summary>
		public int FootHeight
		{
			get { return foot; }
			set { foot = value; }
		}

		/// <summary>Odległość od krawędzi do stopki</summary>
		public int FootSpacing
		{
			get { return footSpacing; }
			set { footSpacing = value; }
		}

		/// <summary>Tekst nagłówka</summary>
		public string HeaderText
		{
			get { return headerText; }
			set { headerText = value; }
		}

		/// <summary>Tekst stopki</summary>
		public string FootText
		{
			get { return footText; }
			set { footText = value; }
		}

		public PageSettingsEx()
		{
			header = 0; headerSpacing = 0; foot = 0; footSpacing = 0;
			headerText = ""; footText = "";
		}

		public PageSettingsEx(int header, int headerSpacing, int foot, int footSpacing)
		{
			this.header = header; this.headerSpacing = headerSpacing; this.foot = foot; this.footSpacing = footSpacing;
			headerText = ""; footText = "";
		}

		public PageSettingsEx(string headerText, string footText)
		{
			header = 0; headerSpacing = 0; foot = 0; footSpacing = 0;
			this.headerText = headerText; this.footText = footText;
		}

		public PageSettingsEx(int header, int headerSpacing, int foot, int footSpacing, string headerText, string footText)
		{
			this.header = header; this.headerSpacing = headerSpacing; this.foot = foot; this.footSpacing = footSpacing;
			this.headerText = headerText; this.footText = footText;
		}

        public PrintData DrawHeader(Graphics g, int x, int y, int width, int number, bool TwoPage, bool odd)
        {
            PrintData data = new PrintData();
            // Clone returns the same immutable string, so Replace below never alters headerText. A
            // null headerText set through the property makes this call throw.
            string text = (string)headerText.Clone();
            // Every '#' is replaced. For example, the template "Page #" with number 3 becomes
            // "Page 3A" for odd, "Page 3B" for even in two-page mode, and "Page 3" otherwise.
            if (TwoPage)
            {
                if (odd)
                    text = text.Replace("#", number.ToString() + "A");
                else
                    text = text.Replace("#", number.ToString() + "B");
            }
            else
                text = text.Replace("#", number.ToString());
            // The box is width wide and HeaderHeight tall at (x, y); HeaderSpacing plays no part
            // in this method.
            g.DrawString(text, GraphicObjects.Font, GraphicObjects.Brush, new Rectangle(x, y, width, this.header), GraphicObjects.MiddleCenter);
            // The reported height is always HeaderHeight, whatever text was drawn, and Width is
            // left at 0.
            data.Height = this.header;
            return data;
        }

        public PrintData DrawFoot(Graphics g, int x, int y, int width, int number, bool TwoPage, bool odd)
        {
            PrintData data = new PrintData();
            string text = (string)footText.Clone();
            if (TwoPage)
            {
                if (odd)
                    text = text.Replace("#", number.ToString() + "A");
                else
                    text = text.Replace("#", number.ToString() + "B");
            }
            else
                text = text.Replace("#", number.ToString());
            // The footer box top is footSpacing above y, moved down by a fixed 15, and the box is
            // FootHeight tall. For example, y 1100 with spacing 40 puts the top at 1075.
            g.DrawString(text, GraphicObjects.Font, GraphicObjects.Brush, new Rectangle(x, y - this.footSpacing + 15, width, foot), GraphicObjects.MiddleCenter);
            // As with the header, the reported height is the fixed footer height, not a measured
            // one.
            data.Height = this.foot;
            return data;
        }
    }
}
