namespace FENLETEC.Classes
{
	/// <summary>
	/// Okres dat wybierany w zestawieniach (Utils.SetDates).
	/// </summary>
	public enum ZakresDat
	{
		CurrentDay,
		LastDay,
		CurrentWeek,
		LastWeek,
		CurrentMonth,
		LastMonth,
		CurrentYear
	}
}
