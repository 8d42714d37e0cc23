using System;
using FENLETEC.Classes.Enumerators;

namespace FENLETEC.Controls.Delegates
{
	/// <summary>
	/// Argumenty zdarzenia zmiany kwoty: o ile zmieniła się kwota i w której kolumnie repertorium.
	/// </summary>
	public class PriceChangedEventArgs : EventArgs
	{
		private double difference;
		private ColumnName type;

		public PriceChangedEventArgs(double difference, ColumnName type)
		{
			this.difference = difference;
			this.type = type;
		}

		/// <summary>
		/// Różnica: nowa kwota minus poprzednia.
		/// </summary>
		public double Difference
		{
			get { return difference; }
		}

		/// <summary>
		/// Kolumna repertorium, której dotyczy zmiana.
		/// </summary>
		public ColumnName Type
		{
			get { return type; }
			set { type = value; }
		}
	}
}
