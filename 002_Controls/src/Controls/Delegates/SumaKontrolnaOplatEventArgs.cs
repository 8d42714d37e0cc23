using System;

namespace FENLETEC.Controls.Delegates
{
	/// <summary>
	/// Argumenty zdarzenia zmiany sumy kontrolnej opłat grupy.
	/// </summary>
	public class SumaKontrolnaOplatEventArgs : EventArgs
	{
		public readonly double Suma;
		public readonly int Id;
		public readonly int IndeksGrupy;

		public SumaKontrolnaOplatEventArgs(double suma, int id, int indeksGrupy)
		{
			Suma = suma;
			Id = id;
			IndeksGrupy = indeksGrupy;
		}
	}
}
