using System.Drawing;
using FENLETEC.Classes;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Kolumna księgi repertorium: szerokość na ekranie i na wydruku. Korzeń (RepertoriumColumns.Columns) trzyma kolumny 1-21 pod ich numerami.
	/// </summary>
	public sealed class RepertoriumColumn
	{
		private readonly int width;
		private readonly int printWidth;
		/// <summary>
		/// Only the root built with the array constructor holds columns. Leaf columns carry Width
		/// and PrintWidth, and their array stays null.
		/// </summary>
		private readonly RepertoriumColumn[] columns;

		public RepertoriumColumn(int width, int printWidth)
		{
			this.width = width;
			this.printWidth = printWidth;
		}

		public RepertoriumColumn(RepertoriumColumn[] columns)
		{
			this.columns = columns;
		}

		/// <summary>
		/// Szerokość kolumny na ekranie (piksele).
		/// </summary>
		public int Width
		{
			get { return width; }
		}

		/// <summary>
		/// Szerokość kolumny na wydruku (setne części cala).
		/// </summary>
		public int PrintWidth
		{
			get { return printWidth; }
		}

		public RepertoriumColumn this[int index]
		{
			get { return columns[index]; }
		}

		/// <summary>
		/// The conversion returns the root's own array, so writing into it changes the shared
		/// column table.
		/// </summary>
		public static implicit operator RepertoriumColumn[](RepertoriumColumn column)
		{
			return column.columns;
		}
	}

	/// <summary>
	/// Kolumny księgi repertorium: 1 numer, 2 data, 3 strony, 4 treść, 5 wartość przedmiotu (strona nieparzysta);
	/// 6 grupa podatkowa, 7 podatek od spadków i darowizn, 8 stawka, 9 podatek od czynności cywilnoprawnych, 10 opłata skarbowa,
	/// 11 opłata sądowa, 12 druk księgi wieczystej, 13 wynagrodzenie notariusza, 14 VAT, 15 kwota brutto, 16 razem, 17 faktura,
	/// 18 wpłaty na rachunki dysponentów, 19 potwierdzenie odbioru, 20 pusta, 21 uwagi (strona parzysta).
	/// </summary>
	public static class RepertoriumColumns
	{
		private static RepertoriumColumn columns;

		public static RepertoriumColumn Columns
		{
			get
			{
				Initialize();
				return columns;
			}
		}

		public static void Initialize()
		{
			// The table is built once on first use, and later calls return the same root.
			if (columns != null)
				return;

			// Index 0 is a zero-width placeholder so that column numbers 1-21 equal array indices.
			// Both arrays must stay at the same length (22). Print widths add up to 1000 (10 in)
			// for columns 1-5 and 1010 for columns 6-21. On screen, columns 1-5 take 584 pixels.
			int[] width = { 0, 88, 88, 152, 152, 104, 104, 104, 104, 104, 104, 104, 104, 104, 104, 104, 104, 96, 104, 96, 96, 96 };
			int[] printWidth = { 0, 100, 90, 200, 500, 110, 50, 70, 70, 70, 70, 70, 70, 70, 70, 75, 75, 60, 55, 60, 25, 50 };
			RepertoriumColumn[] all = new RepertoriumColumn[width.Length];
			for (int i = 0; i < width.Length; i++)
				all[i] = new RepertoriumColumn(width[i], printWidth[i]);
			columns = new RepertoriumColumn(all);
		}
	}

	/// <summary>
	/// Czcionka, pióro, pędzel i format wydruku księgi repertorium: te same, którymi drukuje program (GraphicObjects).
	/// </summary>
	public static class RepertoriumGraphicObjects
	{
		public static Font Font { get { return GraphicObjects.Font; } }
		public static Pen Pen { get { return GraphicObjects.Pen; } }
		public static Brush Brush { get { return GraphicObjects.Brush; } }
		public static StringFormat MiddleRight { get { return GraphicObjects.MiddleRight; } }
	}
}
