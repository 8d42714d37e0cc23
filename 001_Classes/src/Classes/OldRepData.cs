/*
 * Mutable holder for one record. It stores people, paragraphs, fees and statistics as untyped
 * ArrayLists, plus a title, document name, date, provider id and name, and a number. It has no
 * behaviour beyond getters and setters.
 */
using System;
using System.Collections;
namespace FENLETEC.Classes
{
	public class OldRepData
	{

		private string tytul;

		private string nazwaDokumentu;

		private DateTime data;

		private string idUslugodawcy;

		private int akt;

		/// <summary>
		/// The lists start empty, but both constructors replace them with the caller's references,
		/// which may be null.
		/// </summary>
		private ArrayList osoby = new ArrayList();

		private ArrayList paragrafy = new ArrayList();

		private ArrayList oplaty = new ArrayList();

		private ArrayList statystyka = new ArrayList();

		/// <summary>
		/// Stays empty unless the nine-argument constructor or the setter assigns it.
		/// </summary>
		private string nazwaUslugodawcy = "";

		public OldRepData()
		{}

		public OldRepData(ArrayList osoby,ArrayList paragrafy,ArrayList oplaty,string tytul,ArrayList statystyka,string idUslugodawcy)
		{
			this.osoby = osoby;
			this.paragrafy = paragrafy;
			this.oplaty=oplaty;
			this.tytul=tytul;
			this.statystyka = statystyka;
			this.idUslugodawcy = idUslugodawcy;
		}

		/// <summary>
		/// Chains to the six-argument constructor, then sets the provider name, number and document
		/// name. Neither constructor sets Data, which keeps the DateTime default until assigned.
		/// </summary>
		public OldRepData(ArrayList osoby,ArrayList paragrafy,ArrayList oplaty,string tytul,ArrayList statystyka,string idUslugodawcy,string nazwaUslugodawcy,int akt,string nazwaDokumentu) : this(osoby,paragrafy,oplaty,tytul,statystyka, idUslugodawcy)
		{
			this.nazwaUslugodawcy = nazwaUslugodawcy;
			this.akt=akt;
			this.nazwaDokumentu=nazwaDokumentu;
		}

		public ArrayList Osoby
		{
			get {return this.osoby;}
			set {this.osoby = value;}
		}

		public ArrayList Paragrafy
		{
			get {return this.paragrafy;}
			set {this.paragrafy = value;}
		}

		public ArrayList Oplaty
		{
			get {return this.oplaty;}
			set {this.oplaty = value;}
		}

		public DateTime Data
		{
			get {return this.data;}
			set {this.data = value;}
		}

		public string Tytul
		{
			get {return this.tytul;}
			set {this.tytul = value;}
		}

		public string NazwaDokumentu
		{
			get { return nazwaDokumentu; }
			set { nazwaDokumentu = value; }
		}

		public ArrayList Statystyka
		{
			get {return this.statystyka;}
			set {this.statystyka = value;}
		}

		public string IdUslugodawcy
		{
			get {return this.idUslugodawcy;}
			set {this.idUslugodawcy = value;}
		}

		public string NazwaUslugodawcy
		{
			get {return this.nazwaUslugodawcy;}
			set {this.nazwaUslugodawcy = value;}
		}

		public int Akt
		{
			get {return this.akt;}
			set {this.akt = value;}
		}
	}
}
