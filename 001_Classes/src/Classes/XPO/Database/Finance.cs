using System;

namespace FENLETEC.Classes.XPO.Database
{
	/// <summary>
	/// Zaokrąglanie kwot (np. podatku VAT w wierszu faktury).
	/// </summary>
	public static class Finance
	{
		public static decimal Round(decimal kwota, DinancialRounding sposob)
		{
			return Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
		}

		public static double Round(double kwota, DinancialRounding sposob)
		{
			return (double)Round((decimal)kwota, sposob);
		}
	}
}
