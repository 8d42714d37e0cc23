using System.Data;

namespace FENLETEC.Classes.BasicData.Bazowe
{
	/// <summary>
	/// Odczyt i zapis danych w bazie (klasy *DaneDB).
	/// </summary>
	public interface IDaneDBBase
	{
		void Read(DataRow r);
		void Read();
		string UpdateQuery();
		string InsertQuery();
		string DeleteQuery();
		int Save();
		int Delete();
	}
}
