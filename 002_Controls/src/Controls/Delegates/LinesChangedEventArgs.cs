using System;

namespace FENLETEC.Controls.Delegates
{
	/// <summary>
	/// Argumenty zdarzenia zmiany liczby wierszy kontrolki.
	/// </summary>
	public class LinesChangedEventArgs : EventArgs
	{
		private int lines;

		public LinesChangedEventArgs(int lines)
		{
			this.lines = lines;
		}

		/// <summary>
		/// Nowa liczba wierszy.
		/// </summary>
		public int Lines
		{
			get { return lines; }
		}
	}
}
