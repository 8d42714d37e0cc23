namespace FENLETEC.Classes.XPO.Database
{
	/// <summary>
	/// Klasa trwała XPO z tabelą bazy programu; jej statyczne SQL_Create (i SQL_UpdateTo_*) podają skrypty tabeli.
	/// </summary>
	public interface XpoSqlI
	{
	}
}
