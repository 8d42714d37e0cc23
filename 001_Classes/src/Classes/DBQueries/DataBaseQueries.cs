using FENLETEC.DataBase;

namespace FENLETEC.Classes.DBQueries
{
	/// <summary>
	/// Zapytania SQL jednego kroku zmiany bazy (aktualizacja wersji, utworzenie tabeli), zebrane w konstruktorze klasy pochodnej.
	/// </summary>
	public abstract class DataBaseQueries
	{
		/// <summary>
		/// Starts empty and is replaced by the derived constructor. The Queries property returns
		/// this same instance.
		/// </summary>
		protected Queries queries = new Queries();

		public Queries Queries
		{
			get { return queries; }
		}
	}
}
