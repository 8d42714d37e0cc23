using System;

namespace FENLETEC.Classes.BasicData.Bazowe
{
	/// <summary>
	/// Bazowa klasa danych (klasy *Dane), kopiowanych przez Clone.
	/// </summary>
	public abstract class DaneBase : ICloneable
	{
		public object Clone()
		{
			return this.MemberwiseClone();
		}
	}
}
