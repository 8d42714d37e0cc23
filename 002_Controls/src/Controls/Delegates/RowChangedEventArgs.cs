using System;

namespace FENLETEC.Controls.Delegates
{
	/// <summary>
	/// Argumenty zdarzenia dodania (Insert) lub usunięcia (Ctrl+Delete) wiersza.
	/// </summary>
	public class RowChangedEventArgs : EventArgs
	{
		private bool isAdding;

		public RowChangedEventArgs(bool isAdding)
		{
			this.isAdding = isAdding;
		}

		/// <summary>
		/// True: wiersz dodawany, false: usuwany.
		/// </summary>
		public bool IsAdding
		{
			get { return isAdding; }
		}
	}
}
