namespace FENLETEC.Classes.Configuration.Repertorium
{
	/// <summary>
	/// Oznaczanie stron repertorium: numerami 1A, 1B albo numerami 1, 2.
	/// </summary>
	public enum NumeracjaStronType
	{
		/// <summary>
		/// Str1A1B comes first, so it is value 0 and the default.
		/// </summary>
		Str1A1B,
		Str12
	}
}
