using System;

namespace FENLETEC.Classes.BasicData
{
	/// <summary>
	/// Helper class do statusu rodzaju.
	/// </summary>
	public sealed class StatusRodzaju
	{
		/// <summary>
		/// Typ statusu rodzaju
		/// </summary>
		public enum Typ
		{
			/// <summary>
			///		Nieaktywny
			/// </summary>
			NIEAKTYWNY,
			/// <summary>
			///		Aktywny
			/// </summary>
			AKTYWNY,
			/// <summary>
			///		Specjalny
			/// </summary>
			SPECJALNY
		}

		private StatusRodzaju()
		{
		}


		/// <summary>
		/// Zwraca typ statusu na podstawie jego nazwy.
		/// </summary>
		/// <param name="status">Nazwa statusu rodzaju</param>
		public static StatusRodzaju.Typ Create(string status)
		{
			// Exact, case-sensitive match. Unknown text or null throws.
			switch (status)
			{
				case "NIEAKTYWNY":
					return Typ.NIEAKTYWNY;
				case "AKTYWNY":
					return Typ.AKTYWNY;
				case "SPECJALNY":
					return Typ.SPECJALNY;
				default:
					throw new Exception("StatusRodzaju: Status '" + status + "' nie jest dostępny");
			}
		}
		public static StatusRodzaju.Typ Create(int status)
		{
			// Codes 0, 1 and 2 follow the declaration order of Typ. Any other value throws.
			switch (status)
			{
				case 0:
					return Typ.NIEAKTYWNY;
				case 1:
					return Typ.AKTYWNY;
				case 2:
					return Typ.SPECJALNY;
				default:
					throw new Exception("StatusRodzaju: Status '" + status.ToString() + "' nie jest dostępny");
			}
		}
	}
}
