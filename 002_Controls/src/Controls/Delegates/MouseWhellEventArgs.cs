using System;

namespace FENLETEC.Controls.Delegates
{
	/// <summary>
	/// Argumenty zdarzenia obrotu kółka myszy.
	/// </summary>
	public class MouseWhellEventArgs : EventArgs
	{
	}
}
