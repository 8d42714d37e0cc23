/*
 * XPO object mapped to the dane_karty_notariusza table. Each row holds a date, a registration
 * number, a file number and a card number, and is tied to an XPUslugodawca through the indexed
 * id_uslugodawcy column. Setters go through SetPropertyValue so the session sees every change.
 */
namespace FENLETEC.Classes.XPO.Database {
	using System;
	using DevExpress.Xpo;
	
	[Persistent("dane_karty_notariusza")]
	public class XPDane_karty_notariusza : XPLiteObject, XpoSqlI {
		long fId_danych;
		/// <summary>
		/// Key(true) lets XPO generate the id on first save; a new object keeps 0 until then.
		/// </summary>
		[Key(true), Persistent("id_danych")]
		public long Id_danych {
			get { return fId_danych; }
			set { SetPropertyValue<long>("Id_danych", ref fId_danych, value); }
		}
		XPUslugodawca fUslugodawca;
		/// <summary>
		/// Stored as the provider's key in id_uslugodawcy and loaded back as an object reference.
		/// </summary>
		[Persistent("id_uslugodawcy"), Indexed(Name="id_uslugodawcy")]
		public XPUslugodawca Uslugodawca {
			get { return fUslugodawca; }
			set { SetPropertyValue<XPUslugodawca>("Uslugodawca", ref fUslugodawca, value); }
		}
		DateTime fData;
		[Persistent("data")]
		public DateTime Data {
			get { return fData; }
			set { SetPropertyValue<DateTime>("Data", ref fData, value); }
		}
		long fNumer_rejestracji;
		[Persistent("numer_rejestracji")]
		public long Numer_rejestracji {
			get { return fNumer_rejestracji; }
			set { SetPropertyValue<long>("Numer_rejestracji", ref fNumer_rejestracji, value); }
		}
		int fNumer_pliku;
		[Persistent("numer_pliku")]
		public int Numer_pliku {
			get { return fNumer_pliku; }
			set { SetPropertyValue<int>("Numer_pliku", ref fNumer_pliku, value); }
		}
		int fNumer_karty;
		[Persistent("numer_karty")]
		public int Numer_karty {
			get { return fNumer_karty; }
			set { SetPropertyValue<int>("Numer_karty", ref fNumer_karty, value); }
		}

		/// <summary>
		/// The object belongs to the given session and is loaded and saved through it.
		/// </summary>
		public XPDane_karty_notariusza(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); } 
	}
}
