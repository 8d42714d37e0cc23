namespace FENLETEC.Classes.DataBase
{
	/// <summary>
	/// Rodzaj serwera poczty usługodawcy (zapisywany w kolumnie mail_serwer_typ).
	/// </summary>
	public enum MailSerwerType
	{
		/// <summary>Wewnętrzne konto pocztowe programu.</summary>
		Internal
	}
}
