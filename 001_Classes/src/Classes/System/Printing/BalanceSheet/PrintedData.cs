using System.Collections;

namespace FENLETEC.Classes
{
	/// <summary>
	/// Wydrukowane dane
	/// </summary>
	public sealed class PrintedData
	{
		/// <summary>Czy ostatni znak został wydrukowany</summary>
		private bool whole;
		/// <summary>Ilość wydrukowanych znaków</summary>
		private long characters;
		/// <summary>Ilość wydrukowanych linii</summary>
		private long lines;

		/// <summary>Czy ostatni znak w otstatniej linii został wydrukowany </summary>
		public bool IsWhole { get { return whole; } set { whole = value; } }
		/// <summary>Ilość wydrukowanych znaków</summary>
		public long Characters { get { return characters; } set { characters = value; } }
		/// <summary>Ilość wyprodkowanych linii (jeżeli w sytuacji gdy ostatnia linia wydrukowana całoiac</summary>
		public long Lines { get { return lines; } set { lines = value; } }
	}

	/// <summary>
	/// Wydrukowane dane
	/// </summary>
	public sealed class PrintedDataCollection : CollectionBase
	{
		/// <summary>
		/// Zwróć element kolekcj
		/// </summary>
		public PrintedData this[int index]
		{
			get
			{
				return (PrintedData)InnerList[index];
			}
			set
			{
				// Always inserts, so assigning to an existing index shifts the old entry instead
				// of replacing it, and Count grows. An index above Count throws.
				InnerList.Insert(index, value);
			}
		}
	}
}
