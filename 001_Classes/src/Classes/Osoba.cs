using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes
{
	/// <summary>
	/// (Part of the parameters) Person
	/// </summary>
	public sealed class Osoba
	{
		/// <summary>
		/// Name
		/// </summary>
		private string imie;

		/// <summary>
		/// Surname
		/// </summary>
		private string nazwisko;

		/// <summary>
		/// (If exists) information about a person
		/// </summary>
		private string info;

		/// <summary>
		/// Kind (type) of person
		/// </summary>
        private int rodzaj;



		/// <summary>
		/// Name
		/// </summary>
		public string Imie 
		{
			get { return imie; }
		}

		/// <summary>
		/// Surname
		/// </summary>
		public string Nazwisko 
		{
			get { return nazwisko; }
		}

		/// <summary>
		/// (If exists) information about a person
		/// </summary>
		public string Info 
		{
			get { return info; }
		}

		/// <summary>
		/// Kind (type) of person
		/// </summary>
        public int Rodzaj 
		{
			get { return rodzaj; }
		}


		/// <summary>
		/// Initialize person
		/// </summary>
		/// <param name="imie">Name</param>
		/// <param name="nazwisko">Surname</param>
		/// <param name="info">(If exists) information about a person</param>
		public Osoba(string imie, string nazwisko, string info)
		{
			// Values are stored as given, including null. There are no setters, so a person cannot
			// change after construction.
			this.imie = imie;
			this.nazwisko = nazwisko;
			this.info = info;
		}

		
		/// <summary>
		/// Initialize person
		/// </summary>
		/// <param name="imie">Name</param>
		/// <param name="nazwisko">Surname</param>
		/// <param name="info">(If exists) information about a person</param>
		/// <param name="rodzaj">Kind (type) of person</param>
		public Osoba(string imie, string nazwisko, string info, int rodzaj) : this(imie, nazwisko, info)
		{
			// The three-argument constructor runs first. Without this constructor, rodzaj stays 0.
			this.rodzaj = rodzaj;
		}

	}
}
