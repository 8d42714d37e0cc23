using System;
using System.Collections.Generic;

namespace FENLETEC.Classes.NPB
{
	/// <summary>
	/// Kursy walut Narodowego Banku Polskiego z jednego dnia: numery tabel A, B i C oraz kursy według kodów walut.
	/// </summary>
	public class KursNPB
	{
		public string TabelaANr { get; set; }
		public string TabelaBNr { get; set; }
		public string TabelaCNr { get; set; }
		public DateTime Data { get; set; }
		public Dictionary<string, double> Kursy { get; } = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Kurs waluty o podanym kodzie (np. EUR); 0, gdy tabele go nie podają.
		/// </summary>
		public double Kurs(string kod)
		{
			double kurs;
			return kod != null && Kursy.TryGetValue(kod, out kurs) ? kurs : 0;
		}
	}
}
