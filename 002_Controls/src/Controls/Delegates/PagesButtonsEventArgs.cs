using System;

namespace FENLETEC.Controls.Delegates
{
	/// <summary>
	/// Argumenty zdarzenia przycisków stron.
	/// </summary>
	public class PagesButtonsEventArgs : EventArgs
	{
	}
}
