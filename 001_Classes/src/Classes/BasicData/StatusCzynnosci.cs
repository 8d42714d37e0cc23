using System;

namespace FENLETEC.Classes.BasicData
{
	/// <summary>
	/// Helper class do statusu czynności.
	/// </summary>
	public sealed class StatusCzynnosci
	{
		/// <summary>
		/// Typ statusu czynności
		/// </summary>
		public enum Typ
		{
			/// <summary>
			///		Na przyszłość
			/// </summary>
			OCZEKUJACY,
			/// <summary>
			///		Dzisiejszy
			/// </summary>
			DZISIEJSZY,
			/// <summary>
			///		Archiwum
			/// </summary>
			ARCHIWUM,
			/// <summary>
			///		Schowany
			/// </summary>
			UKRYTY,
			/// <summary>
			///		Omówiony lub rozliczony
			/// </summary>
			OMOWIONY,
			GIIF,
			/// <summary>
			///		Szablon - status szablonu czynności
			/// </summary>
			SZABLON
		}

		/// <summary>
		/// Static helper only, so no instances are made.
		/// </summary>
		private StatusCzynnosci()
		{
		}


		/// <summary>
		/// Zwraca typ statusu na podstawie jego nazwy.
		/// </summary>
		/// <param name="status">Nazwa statusu czynności</param>
		public static StatusCzynnosci.Typ Create(string status)
		{
			// Exact, case-sensitive match on the enum member names. The names must stay in step
			// with Typ. Unknown text or null throws.
			switch (status)
			{
				case "OCZEKUJACY":
					return Typ.OCZEKUJACY;
				case "DZISIEJSZY":
					return Typ.DZISIEJSZY;
				case "ARCHIWUM":
					return Typ.ARCHIWUM;
				case "UKRYTY":
					return Typ.UKRYTY;
				case "OMOWIONY":
					return Typ.OMOWIONY;
				case "GIIF":
					return Typ.GIIF;
				case "SZABLON":
					return Typ.SZABLON;
				default:
					throw new Exception("StatusCzynnosci: Status '" + status + "' nie jest dostępny");
			}
		}
	}
}
