/*
 * Light provider record with id, first name, surname, name, type and active flag, shown through
 * NazwaId. The constructor sets every string to "", so NazwaId can read Length without null
 * checks. New instances have id 0 and are active.
 */
using FENLETEC.Classes.BasicData.Bazowe;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.BasicData
{
	public class UslugodawcaDaneLite : DaneBase
	{
		internal long idUslugodawcy;
		internal string imie;
		internal string nazwisko;
		internal int typ;
		internal bool aktywny;
		internal string nazwa;

		public long IdUslugodawcy { get { return this.idUslugodawcy; } set { this.idUslugodawcy = value; } }
		public string Imie { get { return this.imie; } set { this.imie = value; } }
		public string Nazwisko { get { return this.nazwisko; } set { this.nazwisko = value; } }
		public string Nazwa { get { return this.nazwa; } set { this.nazwa = value; } }
		public int Typ { get { return this.typ; } set { this.typ = value; } }
		public bool Aktywny { get { return this.aktywny; } set { this.aktywny = value; } }

		/// <summary>
		/// Zwraca Imie i nazwisko jeżeli osoba, nazwa jeżeli firma
		/// </summary>
		public string NazwaId
		{
			get
			{
				// The person's name is used only when both parts are non-empty; an empty surname
				// falls back to nazwa. Setting Imie or Nazwisko to null makes this throw.
				if (this.imie.Length > 0 && this.nazwisko.Length > 0)
					return this.imie + " " + this.nazwisko;
				else
					return this.nazwa;
			}
		}

		///<summary>Wyświetla Uslugodawce</summary>
		public override string ToString()
		{
			return this.NazwaId;
		}

		public UslugodawcaDaneLite()
		{
			this.idUslugodawcy = 0;
			this.imie = "";
			this.nazwisko = "";
			this.Nazwa = "";
			this.typ = 0;
			this.aktywny = true;

		}

	}
}
