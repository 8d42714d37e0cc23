/*
 * Maps two XPO persistent classes: XPTercTmp1, rows of the terc_tmp1 table, and XPAppointment,
 * scheduler appointments. Each XPTercTmp1 row has a Kod, names and an AktywneOd..AktywneDo
 * activity range. Its static queries load rows by code or text that are active on a given day. Its
 * instance methods find parent rows whose Kod is the first two or four characters of this row's
 * Kod and use them to build the searchable NazwaIdx text. A caller can pass a preloaded list so
 * these lookups run in memory instead of querying once per row. XPAppointment links XPResWorker
 * resources through an association and exposes their keys as an XML id string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;
using Microsoft.Win32;

using FENLETEC;
using FENLETEC.Classes;
using FENLETEC.Classes.SimpleLogger;

using XPOUtils = FENLETEC.Classes.XPO.XpoUtils;

namespace FENLETEC.Classes.XPO.Database {
	/// <summary>
	/// The key is the generated id_terc column. Queries by Kod return lists and filter on the
	/// activity range, so one Kod can have several rows.
	/// </summary>
	[DevExpress.Xpo.Persistent("terc_tmp1")]
    public class XPTercTmp1 : DevExpress.Xpo.XPLiteObject, XpoSqlI {
    	
		public XPTercTmp1(DevExpress.Xpo.Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
		
		public override string ToString() { return NazwaId; }
		
		/// <summary>
		/// Returns the Nazwa of the row whose Kod equals the first two characters of this Kod and
		/// which is active on this row's StanNa. Returns an empty string when Kod is shorter than
		/// two characters or nothing matches. With a list the match runs in memory; otherwise
		/// GetByKod queries the session. When several rows match, the first wins, which for the
		/// query is the earliest StanNa. Example: Kod "0201011" looks up Kod "02".
		/// </summary>
		public virtual string Wojewodztwo(List<XPTercTmp1> tercs = null) {
			string ret = "";
			if (Kod.Length > 1) {
				List<XPTercTmp1> objs = (tercs == null
					? XPTercTmp1.GetByKod(Kod.Substring(0, 2), StanNa, Session)
					: tercs.FindAll(x => x.Kod == Kod.Substring(0, 2) && x.AktywneOd <= StanNa && x.AktywneDo >= StanNa)
				);
				
				if (objs?.Count > 0) {
					ret = objs[0].Nazwa;
				}
			}
			
			return ret;
		}
		
		/// <summary>
		/// Same lookup as Wojewodztwo but on the first four characters, so Kod "0201011" looks up
		/// "0201"; shorter codes give an empty string.
		/// </summary>
		public virtual string Powiat(List<XPTercTmp1> tercs = null) {
			string ret = "";
			if (Kod.Length > 3) {
				List<XPTercTmp1> objs = (tercs == null
					? XPTercTmp1.GetByKod(Kod.Substring(0, 4), StanNa, Session)
					: tercs.FindAll(x => x.Kod == Kod.Substring(0, 4) && x.AktywneOd <= StanNa && x.AktywneDo >= StanNa)
				);
				
				if (objs?.Count > 0) {
					ret = objs[0].Nazwa;
				}
			}
			
			return ret;
		}
		
		/// <summary>
		/// Appends Kod, both parent names, Nazwa and NazwaDod with single spaces, skipping empty
		/// parts. Passing the full GetAll list lets both parent lookups avoid two queries per row.
		/// Example: Kod "0201011" with parents "A" and "B", Nazwa "C" and empty NazwaDod gives
		/// "0201011 A B C".
		/// </summary>
		public virtual void UpdateNazwaIdx(List<XPTercTmp1> tercs = null) {
			if (Kod.Length > 0) {
				NazwaIdx = Kod;
			}
			
			string at = Wojewodztwo(tercs);
			if (at.Length > 0) {
				NazwaIdx = NazwaIdx + " " + at;
			}
			
			at = Powiat(tercs);
			if (at.Length > 0) {
				NazwaIdx = NazwaIdx + " " + at;
			}
			
			at = Nazwa;
			if (at.Length > 0) {
				NazwaIdx = NazwaIdx + " " + at;
			}
			
			at = NazwaDod;
			if (at.Length > 0) {
				NazwaIdx = NazwaIdx + " " + at;
			}
		}
		
		public static List<XPTercTmp1> GetAll(DevExpress.Xpo.Session s) {
			return new DevExpress.Xpo.XPCollection<XPTercTmp1>(s).ToList();
		}
		
		/// <summary>
		/// Loads rows active on the given day through the NaDzien criterion over AktywneOd and
		/// AktywneDo. Rows are ordered by Nazwa, then Oid, then AktywneOd, so the order is
		/// repeatable.
		/// </summary>
		public static List<XPTercTmp1> GetActive(DateTime aktywnoscNa, DevExpress.Xpo.Session s) {
			return new DevExpress.Xpo.XPCollection<XPTercTmp1>(s,
				DevExpress.Data.Filtering.CriteriaOperator.Parse(
					XPOUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa)
				),
				new DevExpress.Xpo.SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("AktywneOd", DevExpress.Xpo.DB.SortingDirection.Ascending)
			).ToList();
		}
		
		/// <summary>
		/// Returns rows active on the day, or today when the default DateTime is passed, whose Kod
		/// is longer than six characters. Each word in names adds three parameterised Like tests,
		/// on Kod, Nazwa and NazwaDod, joined by Or, so a row matches when any word occurs in any
		/// of those fields. Empty names skips the text filter.
		/// </summary>
		public static List<XPTercTmp1> GetActiveGminy(string names = "", DateTime aktywnoscNa = new DateTime(), DevExpress.Xpo.Session s = null) {
			if (aktywnoscNa == new DateTime()) {
				aktywnoscNa = DateTime.Now;
			}
			
			// Commas, spaces and semicolons all separate words; RemoveEmptyEntries drops the empty
			// pieces that repeated separators would leave.
			string[] xnames = names.Trim().Split(new char[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
			string of = "";
			List<object> prms = new List<object>();
			foreach (string xname in xnames) {
				of = of + "Or [Kod] like ? ";
				of = of + "Or [Nazwa] like ? ";
				of = of + "Or [NazwaDod] like ? ";
				prms.Add("%" + xname + "%");
				prms.Add("%" + xname + "%");
				prms.Add("%" + xname + "%");
			}
			if (of.Length > 0) {
				// Trim removes characters, not the word, so it strips the leading "Or " of the
				// first test and the trailing space, and stops at the opening bracket. Example:
				// names "ab cd" gives six tests and six parameters, "%ab%" three times and "%cd%"
				// three times.
				of = of.Trim("Or ".ToCharArray());
				of = " (" + of + ") && ";
			}
			
			return new DevExpress.Xpo.XPCollection<XPTercTmp1>(s,
				DevExpress.Data.Filtering.CriteriaOperator.Parse(
					XPOUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa) + " && " + of + " Len([Kod]) > 6",
					prms.ToArray()
				),
				new DevExpress.Xpo.SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("AktywneOd", DevExpress.Xpo.DB.SortingDirection.Ascending)
			).ToList();
		}
		
		/// <summary>
		/// Exact Kod match over all rows regardless of activity, earliest StanNa first.
		/// </summary>
		public static List<XPTercTmp1> GetByKod(string kod, DevExpress.Xpo.Session s) {
			return new DevExpress.Xpo.XPCollection<XPTercTmp1>(s,
				DevExpress.Data.Filtering.CriteriaOperator.Parse("[Kod] == ?", kod),
				new DevExpress.Xpo.SortProperty("StanNa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending)
			).ToList();
		}
		
		/// <summary>
		/// Exact Kod match limited to rows active on naDzien; Wojewodztwo and Powiat call this when
		/// no list is given.
		/// </summary>
		public static List<XPTercTmp1> GetByKod(string kod, DateTime naDzien, DevExpress.Xpo.Session s) {
			return new DevExpress.Xpo.XPCollection<XPTercTmp1>(s,
				DevExpress.Data.Filtering.CriteriaOperator.Parse(
					XPOUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien)
					+ " && [Kod] == ?",
					kod
				),
				new DevExpress.Xpo.SortProperty("StanNa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending)
			).ToList();
		}
		
		/// <summary>
		/// Matches Kod anywhere in the code, so "02" also matches "1020301"; activity is not
		/// checked.
		/// </summary>
		public static List<XPTercTmp1> GetByKodLike(string kod, DevExpress.Xpo.Session s) {
			return new DevExpress.Xpo.XPCollection<XPTercTmp1>(s,
				DevExpress.Data.Filtering.CriteriaOperator.Parse("[Kod] Like ?", "%" + kod + "%"),
				new DevExpress.Xpo.SortProperty("StanNa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending)
			).ToList();
		}
		
		/// <summary>
		/// Substring match on Kod limited to rows active on naDzien, which defaults to now. A call
		/// with only kod and a Session binds to the two-argument overload, which skips the date
		/// filter.
		/// </summary>
		public static List<XPTercTmp1> GetByKodLike(string kod, DateTime naDzien = new DateTime(), DevExpress.Xpo.Session s = null) {
        	if (naDzien == new DateTime()) {
        		naDzien = DateTime.Now;
        	}
        	
			return new DevExpress.Xpo.XPCollection<XPTercTmp1>(s,
				DevExpress.Data.Filtering.CriteriaOperator.Parse(
					XPOUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien)
					+ " And [Kod] Like ?",
					"%" + kod + "%"
				),
				new DevExpress.Xpo.SortProperty("StanNa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Ascending),
				new DevExpress.Xpo.SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending)
			).ToList();
		}
		
		/* Additional properties  */
		[DevExpress.Xpo.NonPersistent]
		public string NazwaId { get { return Kod + " " + Nazwa + "(" + NazwaDod + ")"; } }
		
		/* SQL section */
		public static string[] SQL_Rename() {
			// XPOUtils.SQL fills the {terc} and {tercT} placeholders from the ValName pairs for
			// XPTerc and XPTercTmp1.
			return new string[] {
				XPOUtils.SQL("ALTER TABLE {terc} RENAME {tercT}", new ValName[] { new ValName("XPTerc", "terc"), new ValName("XPTercTmp1", "tercT") })
			};
		}
		
		/// <summary>
		/// Key(true) lets the database generate id_terc on insert.
		/// </summary>
		[DevExpress.Xpo.Key(true)]
		[DevExpress.Xpo.Persistent("id_terc")]
		public long Oid { get { return fOid; } set { SetPropertyValue("Oid", ref fOid, value); } }
		private long fOid;
		
		/// <summary>
		/// Kod holds at most seven characters, so Len([Kod]) &gt; 6 in GetActiveGminy keeps only
		/// full-length codes.
		/// </summary>
		[DevExpress.Xpo.Indexed(Name = "kod_idx")]
		[DevExpress.Xpo.Size(7)]
		[DevExpress.Xpo.Persistent("kod")]
		public string Kod { get { return fKod; } set { SetPropertyValue("Kod", ref fKod, value); } }
		private string fKod;
		
		[DevExpress.Xpo.Indexed(Name = "nazwa_idx")]
		[DevExpress.Xpo.Persistent("nazwa")]
		public string Nazwa { get { return fNazwa; } set { SetPropertyValue("Nazwa", ref fNazwa, value); } }
		private string fNazwa;
		
		[DevExpress.Xpo.Persistent("nazwa_dod")]
		public string NazwaDod { get { return fNazwaDod; } set { SetPropertyValue("NazwaDod", ref fNazwaDod, value); } }
		private string fNazwaDod;
		
		/// <summary>
		/// Wojewodztwo and Powiat use this as the day on which the parent row must be active.
		/// </summary>
		[DevExpress.Xpo.Persistent("stan_na")]
		public DateTime StanNa { get { return fStanNa; } set { SetPropertyValue("StanNa", ref fStanNa, value); } }
		private DateTime fStanNa;
		
		[DevExpress.Xpo.Persistent("aktywne_od")]
		public DateTime AktywneOd { get { return fAktywneOd; } set { SetPropertyValue("AktywneOd", ref fAktywneOd, value); } }
		private DateTime fAktywneOd;
		
		[DevExpress.Xpo.Persistent("aktywne_do")]
		public DateTime AktywneDo { get { return fAktywneDo; } set { SetPropertyValue("AktywneDo", ref fAktywneDo, value); } }
		private DateTime fAktywneDo;
		
		/// <summary>
		/// Search text built by UpdateNazwaIdx and stored in an indexed column of at most 255
		/// characters.
		/// </summary>
		[DevExpress.Xpo.Indexed(Name = "nazwaidx")]
		[DevExpress.Xpo.Size(255)]
		[DevExpress.Xpo.Persistent("nazwaidx")]
		public string NazwaIdx {
			get {
				return fNazwaIdx;
			}
			set { SetPropertyValue("NazwaIdx", ref fNazwaIdx, value); }
		}
		private string fNazwaIdx;
    }
    
   	/* Additional object */
    public class XPAppointment : DevExpress.Xpo.XPObject, XpoSqlI {
		public XPAppointment(DevExpress.Xpo.Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }
		protected override void OnDeleting() { base.OnDeleting(); }
		
		#region Additional code
		/* Additional properties */
		[DevExpress.Xpo.NonPersistent]
		public string ResourceIds {
			get {
				return this.GenerateResourceIdsString();
			}
			// Parses the XML id list, then replaces every linked resource with the XPResWorker
			// found for each key; ids with no object are skipped. Change events stay suspended
			// during the rebuild and resume in finally even if a lookup throws.
			set {
				DevExpress.XtraScheduler.ResourceIdCollection ids = this.GenerateResourceIdsString(value);
				Resources.SuspendChangedEvents();
				try {
					ClearResources();
					int count = ids.Count;
					for (int k = 0; k < count; k++) {
						XPResWorker res = Session.GetObjectByKey<XPResWorker>(ids[k]);
						if (res != null)
							Resources.Add(res);
					}
				} finally {
					Resources.ResumeChangedEvents();
				}
			}
		}
		
		/// <summary>
		/// Removes the item at index 0 as many times as the starting count, since each removal
		/// shifts the remaining items down.
		/// </summary>
		void ClearResources() {
			for (int i = Resources.Count; i > 0; i--)
				Resources.Remove(Resources[0]);
		}
		
		/// <summary>
		/// Null or empty text gives an empty collection without parsing.
		/// </summary>
		DevExpress.XtraScheduler.ResourceIdCollection GenerateResourceIdsString(string str) {
			DevExpress.XtraScheduler.ResourceIdCollection ids = new DevExpress.XtraScheduler.ResourceIdCollection();
			if (string.IsNullOrEmpty(str))
				return ids;
			return DevExpress.XtraScheduler.Xml.AppointmentResourceIdCollectionXmlPersistenceHelper.ObjectFromXml(ids, str);
		}
		
		/// <summary>
		/// Serialises the Oid of each linked resource, in collection order, into the scheduler's
		/// XML id format.
		/// </summary>
		string GenerateResourceIdsString() {
			DevExpress.XtraScheduler.ResourceIdCollection ids = new DevExpress.XtraScheduler.ResourceIdCollection();
			int count = Resources.Count;
			for (int k = 0; k < count; k++)
				ids.Add(Resources[k].Oid);
			return new DevExpress.XtraScheduler.Xml.AppointmentResourceIdCollectionXmlPersistenceHelper(ids).ToXml();
		}
		#endregion Additional code
		
		public bool AllDay { get { return fAllDay; } set { SetPropertyValue("AllDay", ref fAllDay, value); } }
		public bool fAllDay;
		/// <summary>
		/// Size(-1) maps the property to a column of unlimited length.
		/// </summary>
		[DevExpress.Xpo.Size(-1)]
		public string Description { get { return fDescription; } set { SetPropertyValue("Description", ref fDescription, value); } }
		public string fDescription;
		public DateTime Finish { get { return fFinish; } set { SetPropertyValue("Finish", ref fFinish, value); } }
		public DateTime fFinish;
		public int Label { get { return fLabel; } set { SetPropertyValue("Label", ref fLabel, value); } }
		public int fLabel;
		public string Location { get { return fLocation; } set { SetPropertyValue("Location", ref fLocation, value); } }
		public string fLocation;
		[DevExpress.Xpo.Size(-1)]
		public string Recurrence { get { return fRecurrence; } set { SetPropertyValue("Recurrence", ref fRecurrence, value); } }
		public string fRecurrence;
		[DevExpress.Xpo.Size(-1)]
		public string Reminder { get { return fReminder; } set { SetPropertyValue("Reminder", ref fReminder, value); } }
		public string fReminder;
		public DateTime Created { get { return fCreated; } set { SetPropertyValue("Created", ref fCreated, value); } }
		public DateTime fCreated;
		public int Status { get { return fStatus; } set { SetPropertyValue("Status", ref fStatus, value); } }
		public int fStatus;
		[DevExpress.Xpo.Size(-1)]
		public string Subject { get { return fSubject; } set { SetPropertyValue("Subject", ref fSubject, value); } }
		public string fSubject;
		public int AppointmentType { get { return fAppointmentType; } set { SetPropertyValue("AppointmentType", ref fAppointmentType, value); } }
		public int fAppointmentType;
		
		/// <summary>
		/// One end of the association with XPResWorker; the getter returns the collection XPO keeps
		/// for this object.
		/// </summary>
		[DevExpress.Xpo.Association]
		public DevExpress.Xpo.XPCollection<XPResWorker> Resources {
			get { return GetCollection<XPResWorker>("Resources"); }
		}
    }
}
