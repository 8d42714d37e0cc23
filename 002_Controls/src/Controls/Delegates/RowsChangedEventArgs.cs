using System;

namespace FENLETEC.Controls.Delegates
{
	/// <summary>
	/// Argumenty zdarzenia dodania lub usunięcia wiersza opłat grupy.
	/// </summary>
	public class RowsChangedEventArgs : EventArgs
	{
		private bool isAdding;
		private long idOplaty;

		public RowsChangedEventArgs(bool isAdding, long idOplaty)
		{
			this.isAdding = isAdding;
			this.idOplaty = idOplaty;
		}

		/// <summary>
		/// True: wiersz dodawany, false: usuwany.
		/// </summary>
		public bool IsAdding
		{
			get { return isAdding; }
		}

		/// <summary>
		/// Identyfikator opłaty wiersza.
		/// </summary>
		public long IdOplaty
		{
			get { return idOplaty; }
		}
	}
}
