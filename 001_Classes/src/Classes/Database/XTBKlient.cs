/*
 * Holds one client row of table p_xtb_klient and moves it between database rows, the archive form
 * KlientArchiwum and SQL text. The Create overloads build objects from a DataRow, a MySQL reader,
 * an id (which queries the table and then reuses the DataRow path) or a KlientArchiwum.
 * Save(OstatnieId) decides between INSERT and UPDATE by whether id is still 0, and GetSaveQuery,
 * GetUpdateQuery and GetDeleteQuery only return query text for the caller to run. ToKlientArchiwum
 * packs the five fields the archive has no columns for (idXtb, recznie, nieKasoj, pelnomocnik,
 * aml) into XML in dodatkoweInformacje, and Create(KlientArchiwum) reads them back from that XML.
 * Ordering, equality, hashing and the == operator all look only at id.
 */
using System;
using System.Data;
using System.Xml;

using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.DataBase
{
	/// <summary>
	/// Klasa reprezentująca dane o klientach
	/// </summary>
	public sealed class XTBKlient : IComparable
	{
		/// <summary>
		/// Primary key, stored as id_klienta. The value 0 means "not stored yet": Save(OstatnieId)
		/// assigns a new id only when it is 0, and Equals never treats two objects with id 0 as
		/// equal.
		/// </summary>
		private long id;					//Identyfikator klienta
		private string typ;					//Typ klienta
		private string imie;				//Podstawowe dane: imie
		private string nazwisko;			//podstawowe dane: nazwisko
		private string nazwa;				//Podstawowe dane: nazwa
		private string ulica;				//Adres: ulica
		private string numerDomu;			//Adres: numer domu
		private string numerLokalu;			//Adres: numer lokalu
		private string kodPocztowy;			//Adres: kod pocztowy
		private string miejscowosc;			//Adres: miejscowość
		private string kraj;				//Kraj
		private string obywatelstwo;
		private string mail;
		/// <summary>
		/// Written into queries as a decimal string and parsed back with Convert.ToInt32, so a
		/// non-numeric column value makes Create throw. The parameterless constructor starts it at
		/// 1.
		/// </summary>
		private int rodzaj;					//rodzaj klienta
		private string tel;					//Telefony
		private string fax;					//Faxy
		private string nip;					//numer NIP
		private string pesel;
		private string regon;
		private string rodzajDokumentu;		//Rodzaj dokumentu tozsamosci
		private string numerDokumentu;		//Numer dokumentu tozsamosci
		private string numerKonta;			//Numer konta bankowego
		private string numerRejestruSadowego;
		private string numerSwift;
		private string opis;
		private string dodatkoweInformacje;
		private string komentarz;
		/// <summary>
		/// The parameterless constructor starts this at "?" rather than an empty string.
		/// </summary>
		private string walidacja;
		/// <summary>
		/// Stored in column id_xtb. KlientArchiwum has no slot for it, so it travels inside the XML
		/// in dodatkoweInformacje.
		/// </summary>
		private long idXtb;
		/// <summary>
		/// Stored as 'Y' or 'N'. When read back, anything other than exactly "Y" becomes false; the
		/// same holds for nieKasoj.
		/// </summary>
		private bool recznie;
		private bool nieKasoj;
		/// <summary>
		/// Stored in column auth_person, not in a column named after the field.
		/// </summary>
		private string pelnomocnik;
		private string aml;
		//Properties

		public long IdKlienta
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}
		
		public string Typ
		{
			get
			{
				return typ;
			}
			set
			{
				typ = value;
			}
		}

		public string Imie
		{
			get
			{
				return imie;
			}
			set
			{
				imie = value;
			}
		}

		public string Nazwisko
		{
			get
			{
				return nazwisko;
			}
			set
			{
				nazwisko = value;
			}
		}

		public string Nazwa
		{
			get
			{
				return nazwa;
			}
			set
			{
				nazwa = value;
			}
		}

		/// <summary>
		/// Gives "imie nazwisko" only when both parts are non-empty, otherwise nazwa. For example,
		/// imie "Jan" with nazwisko "" returns nazwa. Both fields must be non-null, because Length
		/// is read on each.
		/// </summary>
		public string NazwaId
		{
			get
			{
				return imie.Length>0 && nazwisko.Length>0 ? imie + " " + nazwisko : nazwa;
			}
		}

		public string Ulica
		{
			get
			{
				return ulica;
			}
			set
			{
				ulica = value;
			}
		}

		public string NumerDomu
		{
			get
			{
				return numerDomu;
			}
			set
			{
				numerDomu = value;
			}
		}

		public string NumerLokalu
		{
			get
			{
				return numerLokalu;
			}
			set
			{
				numerLokalu = value;
			}
		}

		public string KodPocztowy
		{
			get
			{
				return kodPocztowy;
			}
			set
			{
				kodPocztowy = value;
			}
		}

		public string Miejscowosc
		{
			get
			{
				return miejscowosc;
			}
			set
			{
				miejscowosc = value;
			}
		}

		public string Kraj
		{
			get
			{
				return kraj;
			}
			set
			{
				kraj = value;
			}
		}

		public string Obywatelstwo
		{
			get
			{
				return obywatelstwo;
			}
			set
			{
				obywatelstwo = value;
			}
		}

		public string Mail
		{
			get
			{
				return mail;
			}
			set
			{
				mail = value;
			}
		}

		public int Rodzaj
		{
			get
			{
				return rodzaj;
			}
			set
			{
				rodzaj = value;
			}
		}

		public string Tel
		{
			get
			{
				return tel;
			}
			set
			{
				tel = value;
			}
		}

		public string Fax
		{
			get
			{
				return fax;
			}
			set
			{
				fax = value;
			}
		}

		public string NIP
		{
			get
			{
				return nip;
			}
			set
			{
				nip = value;
			}
		}

		public string Pesel
		{
			get
			{
				return pesel;
			}
			set
			{
				pesel = value;
			}
		}

		public string Regon
		{
			get
			{
				return regon;
			}
			set
			{
				regon = value;
			}
		}

		public string RodzajDokumentu
		{
			get
			{
				return rodzajDokumentu;
			}
			set
			{
				rodzajDokumentu = value;
			}
		}

		public string NumerDokumentu
		{
			get
			{
				return numerDokumentu;
			}
			set
			{
				numerDokumentu = value;
			}
		}

		public string NumerKonta
		{
			get
			{
				return numerKonta;
			}
			set
			{
				numerKonta = value;
			}
		}

		public string NumerRejestruSadowego
		{
			get
			{
				return numerRejestruSadowego;
			}
			set
			{
				numerRejestruSadowego = value;
			}
		}

		public string NumerSwift
		{
			get
			{
				return numerSwift;
			}
			set
			{
				numerSwift = value;
			}
		}

		public string Opis
		{
			get
			{
				return opis;
			}
			set
			{
				opis = value;
			}
		}

		public string DodatkoweInformacje
		{
			get
			{
				return dodatkoweInformacje;
			}
			set
			{
				dodatkoweInformacje = value;
			}
		}

		public string Komentarz
		{
			get
			{
				return komentarz;
			}
			set
			{
				komentarz = value;
			}
		}

		public string Walidacja
		{
			get
			{
				return walidacja;
			}
			set
			{
				walidacja = value;
			}
		}

		public long IdXtb
		{
			get
			{
				return idXtb;
			}
			set
			{
				idXtb = value;
			}
		}

		public bool Recznie
		{
			get
			{
				return recznie;
			}
			set
			{
				recznie = value;
			}
		}

		public bool NieKasoj
		{
			get
			{
				return nieKasoj;
			}
			set
			{
				nieKasoj = value;
			}
		}

		public string Pelnomocnik
		{
			get
			{
				return pelnomocnik;
			}
			set
			{
				pelnomocnik = value;
			}
		}

		public string AML
		{
			get
			{
				return aml;
			}
			set
			{
				aml = value;
			}
		}

		/// <summary>
		/// Konstruktor domyślny
		/// </summary>
		public XTBKlient() : this(0, "", "", "", "", "", "", "", "", "", "", "", "", 1, "", "", "", "", "", "", "", "", "", "", "", "", "", "?", 0, false, false, "", "")
		{
			
		}
		
		/// <summary>
		/// Konstruktor ustawiający wszystkie dane klienta
		/// </summary>
		public XTBKlient(long id, string typ, string imie, string nazwisko, string nazwa, string ulica, string numerDomu, string numerLokalu, string kodPocztowy, string miejscowosc, string kraj, string obywatelstwo, string mail, int rodzaj, string tel, string fax, string nip, string pesel, string regon, string rodzajDokumentu, string numerDokumentu, string numerKonta,
			string numerRejestruSadowego, string numerSwift, string opis, string dodatkoweInformacje, string komentarz, string walidacja, long idXtb, bool recznie, bool nieKasoj, string pelnomocnik, string aml)
		{
			// Every other constructor ends up here. The parameterless one passes empty strings, so
			// all string fields start non-null, which the inline Replace calls in Save(bool)
			// depend on. The copy constructor passes 0 as id, so a copy counts as unsaved and gets
			// a fresh id from Save(OstatnieId).
			this.id = id;

			this.typ = typ;
			this.imie = imie;
			this.nazwisko = nazwisko;
			this.nazwa = nazwa;
			this.ulica = ulica;
			this.numerDomu = numerDomu;
			this.numerLokalu = numerLokalu;
			this.kodPocztowy = kodPocztowy;
			this.miejscowosc = miejscowosc;
			this.kraj = kraj;
			this.obywatelstwo = obywatelstwo;
			this.mail = mail;
			this.rodzaj = rodzaj;
			this.tel = tel;
			this.fax = fax;
			this.nip = nip;
			this.pesel = pesel;
			this.regon = regon;
			this.rodzajDokumentu = rodzajDokumentu;
			this.numerDokumentu = numerDokumentu;
			this.numerKonta = numerKonta;
			this.numerRejestruSadowego = numerRejestruSadowego;
			this.numerSwift = numerSwift;
			this.opis = opis;
			this.dodatkoweInformacje = dodatkoweInformacje;
			this.komentarz = komentarz;
			this.walidacja = walidacja;
			this.idXtb = idXtb;
			this.recznie = recznie;
			this.nieKasoj = nieKasoj;
			this.pelnomocnik = pelnomocnik;
			this.aml = aml;
		}

		/// <summary>
		/// Konstruktor kopiujący
		/// </summary>
		public XTBKlient(XTBKlient klient) : this(0, klient.typ, klient.imie, klient.nazwisko, klient.nazwa, klient.ulica, klient.numerDomu, klient.numerLokalu, klient.kodPocztowy, klient.miejscowosc, klient.kraj, klient.obywatelstwo, klient.mail, klient.rodzaj, klient.tel, klient.fax, klient.nip, klient.pesel, klient.regon, klient.rodzajDokumentu, klient.numerDokumentu, klient.numerKonta, klient.numerRejestruSadowego, klient.numerSwift, klient.opis, klient.dodatkoweInformacje, klient.komentarz, klient.walidacja, klient.idXtb, klient.recznie, klient.nieKasoj, klient.pelnomocnik, klient.aml)
		{
			
		}

		/// <summary>
		/// Metoda porównująca dwa obiekty klasy XTBKlient
		/// </summary>
		/// <param name="obj">Drugi z obiektów do porównania</param>
		public int CompareTo(object obj)
		{
			//Jeśli nie ma co porównać
			if (obj == null)
				throw (new Exception("XTBKlient: Nie zainicjowana zmienna 'obj'"));

			//Jeśli obiekt nie jest typu XTBKlient
			if (!(obj is XTBKlient))
				throw (new Exception("XTBKlient: Zmienna 'obj' nie jest typu 'Klient'"));

			//Jeśli powyższe nie, zmienna z rzutowaniem
			XTBKlient other = (XTBKlient) obj;

			//Jeśli obiekt jest taki sam
			if (this.id == other.id)
				return 0;

			//Jeśli obiekt jest przed tym obiektem
			if (this.id < other.id)
				return -1;

			//Jeśli obiekt jest za tym obiektem
			return 1;
		}

		/// <summary>
		/// Metoda porównująca zgodność obiektów
		/// </summary>
		/// <param name="obj">Obiekt do porównania</param>
		public override bool Equals(object obj)
		{
			//Jeśli nie ma co porównać
			if (obj == null)
				throw (new Exception("XTBKlient: Nie zainicjowana zmienna 'obj'"));

			//Jesli typ obiektów jest inny
			if (!(obj is XTBKlient))
				throw (new Exception("XTBKlient: Zmienna 'obj' nie jest typu 'Klient'"));

			//Powyższe nie, zmienna z rzutowaniem
			XTBKlient other = (XTBKlient) obj;

			//Jeśli to ten sam obiekt, a identyfikator wskazuje obiekt bazodanowy
			if (this.id == other.id && this.id!=0)
				return true;

			//Jeśli nie jest to ten sam obiekt
			return false;
		}

		/// <summary>
		/// Konwersja na int32 wartości hashcode obiektu
		/// </summary>
		public override int GetHashCode()
		{
			// The hash is the id narrowed to int, which matches Equals comparing ids. For example,
			// id 42 hashes to 42. An id above int.MaxValue, such as 3000000000, makes
			// Convert.ToInt32 throw OverflowException, so every such object hashes to 0.
			try
			{
				return Convert.ToInt32(this.id);
			}
			catch
			{
				return 0;
			}
		}

		/// <summary>
		/// Operator '=='
		/// </summary>
		public static bool operator ==(XTBKlient a, XTBKlient b)
		{
			// Casting to object makes the null checks use reference comparison instead of calling
			// this operator again.
			try
			{
				// Two null references are equal and one null reference is not. This check must
				// come before a.Equals(b), because Equals throws on null.
				if ((object)a == null || (object)b == null)
					return (object)a == (object)b;
				// Delegates to Equals, so two objects are equal only when they share a non-zero
				// id. Even one instance compared with itself is unequal while its id is 0.
				return a.Equals(b);
			}
			catch
			{
				// Any exception from Equals is reported as "not equal" instead of reaching the
				// caller.
				return false;
			}
		}

		/// <summary>
		/// Operator '!='
		/// </summary>
		public static bool operator !=(XTBKlient a, XTBKlient b)
		{
			// Defined as the exact negation of ==, so the null and id-0 rules carry over
			// unchanged.
			return (!(a==b));
		}

		/// <summary>
		/// Przesłanianie funkcji ToString(), która zwraca wszystkie dane klienta
		/// </summary>
		public override string ToString()
		{
			// Multi-line text with Polish labels, one field per line in field order. A null string
			// field concatenates as an empty string here rather than throwing.
			return "Dane klienta:\n\n" +
				"Id klienta: " + id.ToString() + "\n" +
				"Typ klienta: " + typ + "\n" +
				"Imię klienta: " + imie + "\n" +
				"Nazwisko klienta: " + nazwisko + "\n" +
				"Nazwa klienta: " + nazwa + "\n" +
				"Ulica: " + ulica + "\n" +
				"Numer domu: " + numerDomu + "\n" +
				"Numer lokalu: " + numerLokalu + "\n" +
				"Kod pocztowy: " + kodPocztowy + "\n" +
				"Miejscowość: " + miejscowosc + "\n" +
				"Kraj: " + kraj + "\n" +
				"Obywatelstwo: " + obywatelstwo + "\n" +
				"Mail: " + mail + "\n" +
				"Rodzaj klienta: " + rodzaj.ToString() + "\n" +
				"Tel: " + tel + "\n" +
				"Fax: " + fax + "\n" +
				"NIP: " + nip + "\n" +
				"Pesel: " + pesel + "\n" +
				"Regon: " + regon + "\n" +
				"Rodzaj dokumentu tożsamości: " + rodzajDokumentu + "\n" +
				"Numer dokumentu tożsamości: " + numerDokumentu + "\n" +
				"Numer konta: " + numerKonta + "\n" +
				"Numer rejestru sądowego: " + numerRejestruSadowego + "\n" +
				"Numer SWIFT: " + numerSwift + "\n" +
				"Opis: " + opis + "\n" +
				"Dodatkow informacje: " + dodatkoweInformacje + "\n" +
				"Komentarz: " + komentarz + "\n" +
				"Walidacja: " + walidacja + "\n" +
				"IdXtb: " + idXtb.ToString() + "\n" +
				"Recznie: " + recznie.ToString() + "\n" +
				"NieKasoj: " + nieKasoj.ToString() + "\n" +
				"Pelnomocnik: " + pelnomocnik + "\n" +
				"AML: " + aml;
		}

		/// <summary>
		/// Tworzy obiekt klasy KlientArchiwum, zapisując dodatkowe dane w postaci XML
		/// </summary>
		public KlientArchiwum ToKlientArchiwum()
		{
			//Tworzymy dokument XML
			this.dodatkoweInformacje = "<xml><xtb>" + 
				"<idXtb>" + this.idXtb+ "</idXtb>" +
				"<recznie>" + (this.recznie ? "Y" : "N") + "</recznie>" +
				"<nieKasoj>" + (this.nieKasoj ? "Y" : "N") + "</nieKasoj>" + 
				"<pelnomocnik>" + System.Security.SecurityElement.Escape(this.pelnomocnik) + "</pelnomocnik>" +
				"<aml>" + System.Security.SecurityElement.Escape(this.aml) + "</aml>" +
				"</xtb></xml>";

			// The XML assigned just above replaces this object's own dodatkoweInformacje, so the
			// change stays after the call and a later GetSaveQuery or GetUpdateQuery stores the
			// XML. The archive receives id 0. The empty strings passed alongside imie and
			// nazwisko, and the fixed RodzajOsobyEnum.OsobaFizyczna, are not taken from any field.
			// Create(KlientArchiwum) reverses this mapping.
			return new KlientArchiwum(0, this.typ, this.imie, "", "", this.nazwisko, "", "", this.nazwa, this.ulica, this.numerDomu, this.numerLokalu, this.kodPocztowy, this.miejscowosc, this.kraj,
				this.obywatelstwo, this.mail, this.rodzaj, this.tel, this.fax, this.nip, this.pesel, this.regon, this.rodzajDokumentu, this.numerDokumentu, this.numerKonta, this.numerRejestruSadowego, this.numerSwift,
				this.opis, this.dodatkoweInformacje, this.komentarz, this.walidacja, 
				RodzajOsobyEnum.OsobaFizyczna, 
				"", "", "", "", false, false, false);
		}


		/// <summary>
		/// Zwraca zapytanie INSERT. Metoda pomocnicza.
		/// </summary>
		public FENLETEC.DataBase.Queries GetSaveQuery()
		{
			// Builds the INSERT with whatever id is currently set and assigns none, so the caller
			// must have set a usable id first. Save(OstatnieId) does that automatically.
			return this.Save(true);
		}

		/// <summary>
		/// Zwraca zapytanie UPDATE. Metoda pomocnicza.
		/// </summary>
		public FENLETEC.DataBase.Queries GetUpdateQuery()
		{
			// The UPDATE finds its row by id only, so an id of 0 or one not yet in the table
			// changes no row.
			return this.Save(false);
		}

		/// <summary>
		/// Zwraca zapytanie DELETE. Metoda pomocnicza.
		/// </summary>
		public FENLETEC.DataBase.Queries GetDeleteQuery()
		{
			// Only returns the DELETE text and runs nothing; the static Delete(int) runs its query
			// straight away.
			return new FENLETEC.DataBase.Queries("DELETE FROM p_xtb_klient WHERE id_klienta='" + this.id.ToString() + "'");
		}

		/// <summary>
		/// Sprawdza czy INSERT czy UPDATE.
		/// </summary>
		public FENLETEC.DataBase.Queries Save(OstatnieId last)
		{
			// A new object (id 0) takes the next id from last, then UpdateIdXTBKlienta is called
			// on last, and only then is the INSERT text built. For example, with id 0 and
			// last.IdXTBKlienta 57, id becomes 57 and the INSERT carries '57'. The id stays
			// changed even if the query is never run. A non-zero id produces an UPDATE.
			if (this.id == 0)
			{
				this.id = last.IdXTBKlienta;
				last.UpdateIdXTBKlienta();

				return this.Save(true);
			}
			else
				return this.Save(false);
		}

		/// <summary>
		/// Zabezpiecza wartość tekstową przed wstawieniem do zapytania
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Backslashes are doubled before quotes get a backslash. In the opposite order the
			// backslash added before a quote would itself be doubled. For example, a\b becomes
			// a\\b and O'Brien becomes O\'Brien. Null becomes an empty string.
			return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "\\'");
		}

		/// <summary>
		/// Wewnętrzna metoda, wywoływana przez inne metody klasy
		/// </summary>
		private FENLETEC.DataBase.Queries Save(bool insert)
		{
			// The INSERT has no column list, so the value order here must match the column order
			// of p_xtb_klient. In MySQL, IGNORE skips a row whose key already exists instead of
			// failing. Fields escaped with inline Replace (imie, nazwisko, nazwa, ulica,
			// miejscowosc, opis, dodatkoweInformacje, komentarz) must be non-null, since unlike
			// EscapeSql they call Replace directly. Every value, numbers included, is quoted.
			if (insert)
				return new FENLETEC.DataBase.Queries(
					"INSERT IGNORE INTO p_xtb_klient VALUES ('" + this.id.ToString() + "','" +
					EscapeSql(this.typ) + "','" +
					this.imie.Replace("\\", "\\\\").Replace("'", "\\'") + "','" +
					this.nazwisko.Replace("\\", "\\\\").Replace("'", "\\'") + "','" +
					this.nazwa.Replace("\\", "\\\\").Replace("'", "\\'") + "','" +
					this.ulica.Replace("\\", "\\\\").Replace("'", "\\'") + "','" +
					EscapeSql(this.numerDomu) + "','" +
					EscapeSql(this.numerLokalu) + "','" +
					EscapeSql(this.kodPocztowy) + "','" +
					this.miejscowosc.Replace("\\", "\\\\").Replace("'", "\\'") + "','" +
					EscapeSql(this.kraj) + "','" +
					EscapeSql(this.obywatelstwo) + "','" +
					EscapeSql(this.mail) + "','" +
					this.rodzaj.ToString() + "','" +
					EscapeSql(this.tel) + "','" +
					EscapeSql(this.fax) + "','" +
					EscapeSql(this.nip) + "','" +
					EscapeSql(this.pesel) + "','" +
					EscapeSql(this.regon) + "','" +
					EscapeSql(this.rodzajDokumentu) + "','" +
					EscapeSql(this.numerDokumentu) + "','" +
					EscapeSql(this.numerKonta) + "','" +
					EscapeSql(this.numerRejestruSadowego) + "','" +
					EscapeSql(this.numerSwift) + "','" +
					this.opis.Replace("\\", "\\\\").Replace("'", "\\'") + "','" +
					this.dodatkoweInformacje.Replace("\\", "\\\\").Replace("'", "\\'") + "','" +
					this.komentarz.Replace("\\", "\\\\").Replace("'", "\\'") + "','" +
					EscapeSql(this.walidacja) + "','" +
					this.idXtb.ToString() + "','" + 
					(this.recznie ? "Y" : "N") + "','" + 
					(this.nieKasoj ? "Y" : "N") + "','" + 
					EscapeSql(this.pelnomocnik) + "','" + 
					EscapeSql(this.aml) + "')");
			else
				return new FENLETEC.DataBase.Queries(
					"UPDATE p_xtb_klient SET " +
					"typ='" + EscapeSql(this.typ) + "', " +
					"imie='" + this.imie.Replace("\\", "\\\\").Replace("'", "\\'") + "', " +
					"nazwisko='" + this.nazwisko.Replace("\\", "\\\\").Replace("'", "\\'") + "', " +
					"nazwa='" + this.nazwa.Replace("\\", "\\\\").Replace("'", "\\'") + "', " +
					"ulica='" + this.ulica.Replace("\\", "\\\\").Replace("'", "\\'") + "', " +
					"numer_domu='" + EscapeSql(this.numerDomu) + "', " +
					"numer_lokalu='" + EscapeSql(this.numerLokalu) + "', " +
					"kod_pocztowy='" + EscapeSql(this.kodPocztowy) + "', " +
					"miejscowosc='" + this.miejscowosc.Replace("\\", "\\\\").Replace("'", "\\'") + "', " +
					"kraj='" + EscapeSql(this.kraj) + "', " +
					"obywatelstwo='" + EscapeSql(this.obywatelstwo) + "', " + 
					"mail='" + EscapeSql(this.mail) + "', " + 
					"rodzaj='" + this.rodzaj.ToString() + "', " +
					"tel='" + EscapeSql(this.tel) + "', " +
					"fax='" + EscapeSql(this.fax) + "', " +
					"nip='" + EscapeSql(this.nip) + "', " +
					"pesel='" + EscapeSql(this.pesel) + "', " +
					"regon='" + EscapeSql(this.regon) + "', " +
					"rodzaj_dokumentu_tozsamosci='" + EscapeSql(this.rodzajDokumentu) + "', " +
					"numer_dokumentu_tozsamosci='" + EscapeSql(this.numerDokumentu) + "', " +
					"numer_konta='" + EscapeSql(this.numerKonta) + "', " +
					"numer_rejestru_sadowego='" + EscapeSql(this.numerRejestruSadowego) + "', " +
					"numer_swift='" + EscapeSql(this.numerSwift) + "', " +
					"opis='" + this.opis.Replace("\\", "\\\\").Replace("'", "\\'") + "', " +
					"dodatkowe_informacje='" + this.dodatkoweInformacje.Replace("\\", "\\\\").Replace("'", "\\'") + "', " +
					"komentarz='" + this.komentarz.Replace("\\", "\\\\").Replace("'", "\\'") + "', " +
					"walidacja='" + EscapeSql(this.walidacja) + "', " +
					"id_xtb='" + this.idXtb.ToString() + "', " +
					"recznie='" + (this.recznie ? "Y" : "N") + "', " + 
					"nie_kasoj='" + (this.nieKasoj ? "Y" : "N") + "', " +
					"auth_person='" + Convertions.StringToMysqlString(this.pelnomocnik) + "', " +
					"aml='" + Convertions.StringToMysqlString(this.aml) + "' " +
					"WHERE id_klienta='" + this.id.ToString() + "'"); 
		}

		/// <summary>
		/// Statyczna metoda do usuwania klienta o zadanym id
		/// </summary>
		/// <param name="id">Identyfikator klienta</param>
		public static void Delete(int id)
		{
			// Runs the DELETE immediately through BD.SExNonQuery. It takes an int id, while the id
			// field is a long.
			BD.SExNonQuery(
				new FENLETEC.DataBase.Queries("DELETE FROM p_xtb_klient WHERE id_klienta='" + id.ToString() + "'"), 15);
		}

		/// <summary>
		/// Metoda statyczna wyciągająca dane klienta z pojedynczego wiersza z danymi
		/// </summary>
		/// <param name="wiersz">DataRow zawierający dane na temat klienta</param>
		public static XTBKlient Create(DataRow wiersz)
		{
			// Every column is read through ToString, so a DBNull becomes an empty string. For
			// id_klienta, rodzaj and id_xtb that empty string makes the Convert call throw
			// FormatException. A missing column name makes the DataRow indexer throw. All such
			// exceptions reach the caller.
			try
			{
				return new XTBKlient(
						Convert.ToInt64(wiersz["id_klienta"].ToString()),
						wiersz["typ"].ToString(),
						wiersz["imie"].ToString(),
						wiersz["nazwisko"].ToString(),
						wiersz["nazwa"].ToString(),
						wiersz["ulica"].ToString(),
						wiersz["numer_domu"].ToString(),
						wiersz["numer_lokalu"].ToString(),
						wiersz["kod_pocztowy"].ToString(),
						wiersz["miejscowosc"].ToString(),
						wiersz["kraj"].ToString(),
						wiersz["obywatelstwo"].ToString(), 
						wiersz["mail"].ToString(),
						Convert.ToInt32(wiersz["rodzaj"].ToString()),
						wiersz["tel"].ToString(),
						wiersz["fax"].ToString(),
						wiersz["nip"].ToString(),
						wiersz["pesel"].ToString(),
						wiersz["regon"].ToString(),
						wiersz["rodzaj_dokumentu_tozsamosci"].ToString(),
						wiersz["numer_dokumentu_tozsamosci"].ToString(),
						wiersz["numer_konta"].ToString(), 
						wiersz["numer_rejestru_sadowego"].ToString(),
						wiersz["numer_swift"].ToString(),
						wiersz["opis"].ToString(),
						wiersz["dodatkowe_informacje"].ToString(),
						wiersz["komentarz"].ToString(), 
						wiersz["walidacja"].ToString(),
						Convert.ToInt64(wiersz["id_xtb"].ToString()),
						wiersz["recznie"].ToString() == "Y" ? true : false,
						wiersz["nie_kasoj"].ToString() == "Y" ? true : false,
						wiersz["auth_person"].ToString(), 
						wiersz["aml"].ToString());
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Metoda statyczna wyciągająca dane klienta z bieżącego wiersza czytnika
		/// </summary>
		/// <param name="reader">Czytnik ustawiony na wierszu z danymi klienta</param>
		public static XTBKlient Create(MySQLDriverCS.MySQLDataReader reader)
		{
			// Uses the same column-to-field mapping as the DataRow overload. The reader must
			// already be positioned on a row, and the same conversion rules and exceptions apply.
			try
			{
				return new XTBKlient(
						Convert.ToInt64(reader["id_klienta"].ToString()),
						reader["typ"].ToString(),
						reader["imie"].ToString(),
						reader["nazwisko"].ToString(),
						reader["nazwa"].ToString(),
						reader["ulica"].ToString(),
						reader["numer_domu"].ToString(),
						reader["numer_lokalu"].ToString(),
						reader["kod_pocztowy"].ToString(),
						reader["miejscowosc"].ToString(),
						reader["kraj"].ToString(),
						reader["obywatelstwo"].ToString(), 
						reader["mail"].ToString(),
						Convert.ToInt32(reader["rodzaj"].ToString()),
						reader["tel"].ToString(),
						reader["fax"].ToString(),
						reader["nip"].ToString(),
						reader["pesel"].ToString(),
						reader["regon"].ToString(),
						reader["rodzaj_dokumentu_tozsamosci"].ToString(),
						reader["numer_dokumentu_tozsamosci"].ToString(),
						reader["numer_konta"].ToString(), 
						reader["numer_rejestru_sadowego"].ToString(),
						reader["numer_swift"].ToString(),
						reader["opis"].ToString(),
						reader["dodatkowe_informacje"].ToString(),
						reader["komentarz"].ToString(), 
						reader["walidacja"].ToString(),
						Convert.ToInt64(reader["id_xtb"].ToString()),
						reader["recznie"].ToString() == "Y" ? true : false,
						reader["nie_kasoj"].ToString() == "Y" ? true : false,
						reader["auth_person"].ToString(), 
						reader["aml"].ToString());
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}


		/// <summary>
		/// Pobiera z bazy danych obiekt o parametrach przekazanych przez parametry metody
		/// </summary>
		/// <param name="id">Identyfikator klienta</param>
		public static XTBKlient Create(long id)
		{
			try
			{
				XTBKlient s;
				// The explicit column list names every column that Create(DataRow) reads, so
				// adding a field means updating both places.
				DataTable t = BD.SExQueryDT(
					"SELECT id_klienta, typ, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, " +
					"kraj, obywatelstwo, mail, rodzaj, tel, fax, nip, pesel, regon, rodzaj_dokumentu_tozsamosci, numer_dokumentu_tozsamosci, " +
					"numer_konta, numer_rejestru_sadowego, numer_swift, opis, dodatkowe_informacje, komentarz, walidacja, id_xtb, recznie, nie_kasoj, auth_person, aml " +
					"FROM p_xtb_klient " +
					"WHERE id_klienta='" + id.ToString() + "'");

				// Only the first matching row is used. No row at all raises an exception that
				// includes the requested id.
				if (t.Rows.Count > 0)
					s = Create(t.Rows[0]);
				else
					throw (new Exception("p_xtb_klient: Błąd odczytu danych osoby o id równym '" + id.ToString() + "'"));

				return s;
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Tworzy obiekt klasy XTBKlient na podstawie klasy KlientArchiwum
		/// </summary>
		public static XTBKlient Create(KlientArchiwum kl)
		{
			try
			{
				// The result has id 0, so saving it inserts a new row. The XTB-only fields start
				// at 0, false, false, "" and "" and are overwritten only by what the XML below
				// supplies.
				XTBKlient k = new XTBKlient(0, kl.Typ, kl.Imie, kl.Nazwisko, kl.Nazwa, kl.Ulica, kl.NumerDomu, kl.NumerLokalu, kl.KodPocztowy, kl.Miejscowosc, kl.Kraj,
					kl.Obywatelstwo, kl.Mail, kl.Rodzaj, kl.Telefony, kl.Faxy, kl.NIP, kl.Pesel, kl.Regon, kl.RodzajDokumentuTożsamości, kl.NumerDokumentuTożsamości, kl.NumerKonta,
					kl.NumerRejestruSadowego, kl.NumerSwift, 
					kl.Opis, kl.DodatkoweInformacje, kl.Komentarz, 
					kl.Walidacja, 0, false, false, "", "");

				//Ręcznie dodajemy wartości mające istotne znaczenie dla programu
				if (k.DodatkoweInformacje.Length > 0)
				{
					// The XML is the format written by ToKlientArchiwum: an xml root holding an
					// xtb element with one child per field.
					XmlDocument doc = new XmlDocument();

					// If parsing fails, the exception is swallowed, the defaults set above remain
					// and the object is still returned. Text in dodatkoweInformacje that is not
					// XML therefore causes no error.
					try
					{
						//Wrzucamy dane do dokumentu
						doc.LoadXml(k.DodatkoweInformacje);

						//Jesli zaszły pomyślnie poprzednie operacje, zaczynamy czytać...
						if (doc.ChildNodes.Count > 0 && doc.ChildNodes[0].Name == "xml")
						{
							// Reading happens only when the first child node is named "xml". Among
							// its children, only elements named "xtb" are examined.
							foreach (XmlNode nodeXML in doc.ChildNodes[0].ChildNodes)
							{
								if (nodeXML.Name == "xtb")
								{
									foreach (XmlNode node in nodeXML.ChildNodes)
									{
										switch (node.Name)
										{
											// Unknown child names match no case and are ignored.
											case "idXtb":
												try
												{
													// An empty element has no FirstChild, and a
													// non-numeric one fails Convert. In either case the
													// catch below sets idXtb to 0.
													k.idXtb = Convert.ToInt64(node.FirstChild.Value);
												}
												catch
												{
													k.idXtb = 0;
												}
												break;
											// Only the exact text "Y" gives true. An empty element
											// throws on FirstChild and falls back to false, and
											// nieKasoj follows the same rule.
											case "recznie":
												try
												{
													k.recznie = node.FirstChild.Value == "Y" ? true : false;
												}
												catch
												{
													k.recznie = false;
												}
												break;
											case "nieKasoj":
												try
												{
													k.nieKasoj = node.FirstChild.Value == "Y" ? true : false;
												}
												catch
												{
													k.nieKasoj = false;
												}
												break;
											case "pelnomocnik":
												// An empty element has no text node. The continue
												// moves the foreach to the next child, leaving
												// pelnomocnik at its "" default; aml is handled the
												// same way.
												if (node.FirstChild == null)
													continue;
												k.pelnomocnik = node.FirstChild.Value;
												break;
											case "aml":
												if (node.FirstChild == null)
													continue;
												k.aml = node.FirstChild.Value;
												break;
										}
									}
									// Stops after the first xtb element, so any later xtb elements
									// are not read.
									break;
								}
							}
						}
					}
					catch (Exception)
					{
					}
				}

				// Returned both when the XML was read and when dodatkoweInformacje was empty or
				// unreadable.
				return k;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
