/*
 * XPO object mapped to edstatus_deklaracji, recording one status entry for a declaration. It
 * points at the declaration by id plus a table name instead of an object reference, and stores an
 * integer status, a description and a date.
 */
namespace FENLETEC.Classes.XPO.Database {
	using System;
	using DevExpress.Xpo;
	
	[Persistent("edstatus_deklaracji")]
	public class XPEdstatus_deklaracji : XPLiteObject, XpoSqlI {
		long fStatus_id;
		[Key(true), Persistent("status_id")]
		public long Status_id {
			get { return fStatus_id; }
			set { SetPropertyValue<long>("Status_id", ref fStatus_id, value); }
		}
		long fDeklaracja_id;
		/// <summary>
		/// Indexed so that all statuses of one declaration can be found by id; because
		/// Deklaracja_table names the table that id belongs to, equal ids from different tables
		/// stay distinct.
		/// </summary>
		[Persistent("deklaracja_id"), Indexed(Name="deklaracja_id")]
		public long Deklaracja_id {
			get { return fDeklaracja_id; }
			set { SetPropertyValue<long>("Deklaracja_id", ref fDeklaracja_id, value); }
		}
		string fDeklaracja_table;
		/// <summary>
		/// Size values set the column lengths XPO uses when it creates the schema: 50 here and 500
		/// for the description.
		/// </summary>
		[Persistent("deklaracja_table"), Size(50)]
		public string Deklaracja_table {
			get { return fDeklaracja_table; }
			set { SetPropertyValue<string>("Deklaracja_table", ref fDeklaracja_table, value); }
		}
		int fStatus;
		[Persistent("status")]
		public int Status {
			get { return fStatus; }
			set { SetPropertyValue<int>("Status", ref fStatus, value); }
		}
		string fStatus_opis;
		[Persistent("status_opis"), Size(500)]
		public string Status_opis {
			get { return fStatus_opis; }
			set { SetPropertyValue<string>("Status_opis", ref fStatus_opis, value); }
		}
		DateTime fData;
		[Persistent("data")]
		public DateTime Data {
			get { return fData; }
			set { SetPropertyValue<DateTime>("Data", ref fData, value); }
		}

		/// <summary>
		/// The object belongs to the given session and is loaded and saved through it.
		/// </summary>
		public XPEdstatus_deklaracji(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); } 
	}
}
