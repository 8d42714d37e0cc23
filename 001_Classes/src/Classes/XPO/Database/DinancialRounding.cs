namespace FENLETEC.Classes.XPO.Database
{
	/// <summary>
	/// Sposób zaokrąglania kwot.
	/// </summary>
	public enum DinancialRounding
	{
		/// <summary>Do dwóch miejsc po przecinku, połówki w górę.</summary>
		TwoDIgitNormal
	}
}
