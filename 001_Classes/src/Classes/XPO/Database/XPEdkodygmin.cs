/*
 * Stores 7-character municipality codes with their gmina, powiat and województwo names, a validity
 * window Aktywne_od to Aktywne_do, and a NazwaIdx search string built from code and names.
 * UpdateWojPowGmiIdx fills the names from XPTerc lookups. UpdateFromEnum turns enum member names
 * into rows and closes older rows whose names differ, and UpdateFromServer runs it for three enum
 * lists in a fixed order. The query helpers filter by exact code, code pattern or search text,
 * usually limited to a date, and all sort by Gmina, Powiat and Wojewodztwo descending.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENLETEC.Classes.XPO.Database {
	[Persistent("edkodygmin")]
	public class XPEdkodygmin : XPLiteObject, XpoSqlI {
		public XPEdkodygmin(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		#region "  K O D Y  "
		long fId_edgminy;
		[Key(true), Persistent("id_edgminy")]
		public long Id_edgminy {
			get { return fId_edgminy; }
			set { SetPropertyValue<long>("Id_edgminy", ref fId_edgminy, value); }
		}

		string fKod;
		[Indexed(Name = "kod_idx"), Persistent("kod"), Size(7)]
		public string Kod {
			get { return fKod; }
			set { SetPropertyValue<string>("Kod", ref fKod, value); }
		}

		string fGmina;
		[Persistent("gmina")]
		public string Gmina {
			get { return fGmina; }
			set { SetPropertyValue<string>("Gmina", ref fGmina, value); }
		}

		string fPowiat;
		[Persistent("powiat")]
		public string Powiat {
			get { return fPowiat; }
			set { SetPropertyValue<string>("Powiat", ref fPowiat, value); }
		}

		string fWojewodztwo;
		[Persistent("wojewodztwo")]
		public string Wojewodztwo {
			get { return fWojewodztwo; }
			set { SetPropertyValue<string>("Wojewodztwo", ref fWojewodztwo, value); }
		}

		DateTime fAktywne_od;
		[Persistent("aktywne_od")]
		public DateTime Aktywne_od {
			get { return fAktywne_od; }
			set { SetPropertyValue<DateTime>("Aktywne_od", ref fAktywne_od, value); }
		}

		DateTime fAktywne_do;
		[Persistent("aktywne_do")]
		public DateTime Aktywne_do {
			get { return fAktywne_do; }
			set { SetPropertyValue<DateTime>("Aktywne_do", ref fAktywne_do, value); }
		}

		string fNazwaidx;
		[Indexed(Name = "nazwaidx"), Persistent("nazwaidx"),Size(255)]
		public string NazwaIdx {
			get { return fNazwaidx; }
			set { SetPropertyValue<string>("NazwaIdx", ref fNazwaidx, value); }
		}

		/// <summary>
		/// Prefixes one space to NazwaIdx; a null NazwaIdx gives a single space, since string
		/// concatenation treats null as empty.
		/// </summary>
		public string NazwaId => " " + NazwaIdx;

		/// <summary>
		/// Resolves the names in up to three steps: exact code, then the first six characters plus
		/// any one character, then the first four characters, which also marks the result as a
		/// city. E.g. for "1234567" it tries "1234567", then "123456_", then "1234".
		/// </summary>
		public virtual void UpdateWojPowGmiIdx(Session session = null) {
			if (session == null) session = this.Session;
			var items = XPTerc.GetByKod(Kod, session);
			bool isCity = false;
			//Nie znaleziono gminy
			if (items == null || items.Count < 1) {
				//To jest miasto, wiec nie mma konkretnej gminy, \
				items = XPTerc.GetByKodLike(Kod.Remove(6) + "_");
			}
			if (items == null || items.Count < 1) {
				// Four-character match: only reached when both previous lookups found nothing.
				items = XPTerc.GetByKod(Kod.Remove(4),session);
				isCity = true;
			}
			//Jak dalej nie ma, to wynocha
			if (items == null || items.Count < 1) return;

			// Only the first match is used; the order comes from the XPTerc query.
			Gmina = items[0].Nazwa;
			// "(Miasto)" is appended when the four-character fallback matched or the seventh code
			// character is '1'.
			if (isCity || (Kod.Length == 7 && Kod[6] == '1')) Gmina += "(Miasto)";
			Powiat = items[0].Powiat();
			Wojewodztwo = items[0].Wojewodztwo();

			// Rebuilds NazwaIdx as code, województwo, powiat and gmina separated by spaces,
			// skipping empty parts, e.g. "1234567 W P G(Miasto)".
			if (Kod.Length > 0) NazwaIdx = Kod;
			string cur = Wojewodztwo;
			if (cur.Length > 0) NazwaIdx += " " + cur;
			cur = Powiat;
			if (cur.Length > 0) NazwaIdx += " " + cur;
			cur = Gmina;
			if (cur.Length > 0) NazwaIdx += " " + cur;
		}

		/// <summary>
		/// Saves in batches of 1000 to keep each Save call bounded; the final Save writes the
		/// remainder, which may be empty. It always returns true.
		/// </summary>
		public static bool UpdateAllWojPowGmiIdx(Session s) {
			var commit = new System.Collections.Generic.List<XPEdkodygmin>();
			foreach (var gm in XPEdkodygmin.GetAll(s)) {
				gm.UpdateWojPowGmiIdx(s);
				commit.Add(gm);
				if (commit.Count >= 1000) {
					s.Save(commit);
					commit.Clear();
				}
			}
			s.Save(commit);
			return true;
		}

		/// <summary>
		/// Order matters: each later run closes the rows of earlier runs whose names changed. The
		/// first two calls use the same enum type with different start dates.
		/// </summary>
		public static bool UpdateFromServer(Session session) {
			UpdateFromEnum(typeof(FENLETEC.Classes.PCC2.N7V1_2E.TKodGminy), new DateTime(2016, 1, 1), session);
			UpdateFromEnum(typeof(FENLETEC.Classes.PCC2.N7V1_2E.TKodGminy), new DateTime(2019, 1, 1), session);
			UpdateFromEnum(typeof(FENLETEC.Classes.SD2.N6V6_0E.TKodGminy), new DateTime(2024, 1, 1), session);
			return true;
		}

		public static List<XPEdkodygmin> GetByKod(string kod, Session s) {
			return new XPCollection<XPEdkodygmin>(s,
				CriteriaOperator.Parse("[Kod] == ?", kod),
				new SortProperty("Gmina", DevExpress.Xpo.DB.SortingDirection.Descending),
				new SortProperty("Powiat", DevExpress.Xpo.DB.SortingDirection.Descending),
				new SortProperty("Wojewodztwo", DevExpress.Xpo.DB.SortingDirection.Descending)
				).ToList();
		}
		/// <summary>
		/// Like the exact-code lookup, but only rows whose validity window, per
		/// XpoUtils.Criteria.NaDzien, covers naDzien.
		/// </summary>
		public static List<XPEdkodygmin> GetByKod(string kod, DateTime naDzien, Session s) {
			return new XPCollection<XPEdkodygmin>(s,
				CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("Aktywne_od", "Aktywne_do", naDzien) + " And [Kod] == ?", kod),
				new SortProperty("Gmina", DevExpress.Xpo.DB.SortingDirection.Descending),
				new SortProperty("Powiat", DevExpress.Xpo.DB.SortingDirection.Descending),
				new SortProperty("Wojewodztwo", DevExpress.Xpo.DB.SortingDirection.Descending)
				).ToList();
		}
		public static List<XPEdkodygmin> GetByKodLike(string kod, DateTime naDzien = default(DateTime), Session s = null) {
			// An omitted date means the current moment.
			if (naDzien == default(DateTime)) naDzien = DateTime.Now;
			return new XPCollection<XPEdkodygmin>(s, CriteriaOperator.Parse(
					XpoUtils.Criteria.NaDzien("Aktywne_od", "Aktywne_do", naDzien)
					+ " And " + XpoUtils.Criteria.Like("Kod", kod)
				),
				new SortProperty("Gmina", DevExpress.Xpo.DB.SortingDirection.Descending),
				new SortProperty("Powiat", DevExpress.Xpo.DB.SortingDirection.Descending),
				new SortProperty("Wojewodztwo", DevExpress.Xpo.DB.SortingDirection.Descending)
				).ToList();
		}
		public static List<XPEdkodygmin> GetActive(DateTime naDzien, string txt, Session s) {
			// When LikeAnd returns an empty string, the condition falls back to "True", so every
			// row active on naDzien is returned.
			string like = XpoUtils.Criteria.LikeAnd("NazwaIdx", txt, 2);
			return new XPCollection<XPEdkodygmin>(s, CriteriaOperator.Parse(
				XpoUtils.Criteria.NaDzien("Aktywne_od", "Aktywne_do", naDzien)
				+ " And " + (like.Length > 0 ? like : "True")),
				new SortProperty("Gmina", DevExpress.Xpo.DB.SortingDirection.Descending),
				new SortProperty("Powiat", DevExpress.Xpo.DB.SortingDirection.Descending),
				new SortProperty("Wojewodztwo", DevExpress.Xpo.DB.SortingDirection.Descending)
			).ToList();
		}
		public static List<XPEdkodygmin> GetAll(Session s) { return new XPCollection<XPEdkodygmin>(s).ToList(); }

		public static bool UpdateFromEnum(Type enu, DateTime aktywneOd, Session session) {
			string[] names = Enum.GetNames(enu);
			foreach (var name in names) {
				// Names of four characters or fewer are skipped; after "Item" is stripped, only
				// 7-character results are treated as codes.
				if(name.Length > 4) {
					string code = name.Replace("Item", "");
					if (code.Length == 7) {
						XPEdkodygmin gm = new XPEdkodygmin(session);
						gm.Kod = code;
						// Names are resolved before comparison, because matching against existing
						// rows compares Gmina, Powiat and Wojewodztwo.
						gm.UpdateWojPowGmiIdx(session);
						gm.Aktywne_od = aktywneOd;
						gm.Aktywne_do = FENLETEC.DB.Vars.GetMaxDateTime();

						// Existing rows for this code that are still active on the new start date.
						List<XPEdkodygmin> gmins = GetByKod(gm.Kod, gm.Aktywne_od, session);
						bool identicalExists = gmins.Any(item => item.Gmina == gm.Gmina && item.Powiat == gm.Powiat && item.Wojewodztwo == gm.Wojewodztwo);
						foreach (var item in gmins) {
							// A row with different names is closed on the day before the new start
							// date. The new row is saved the first time this happens, unless an
							// identical row is already active; the Id check stops repeated saves
							// inside the loop.
							if (!(item.Gmina == gm.Gmina && item.Powiat == gm.Powiat && item.Wojewodztwo == gm.Wojewodztwo)) {
								item.Aktywne_do = gm.Aktywne_od.AddDays(-1.0);
								item.Save();
								if (gm.Id_edgminy < 1 && !identicalExists) gm.Save();
							}
						}
						// With no active row at all the new row is saved. When only identical rows
						// exist nothing is saved, so an unchanged code adds no duplicate.
						if (gm.Id_edgminy < 1) {
							if (gmins == null || gmins.Count < 1) {
								gm.Save(); 
							}
						}
					}

				}
			}
			return true;
		}

		#endregion
		#region "   S Q L "
		/// <summary>
		/// Delegates to the versioned script, which is the single definition of the table.
		/// </summary>
		public static string[] SQL_Create() {
			return SQL_Create_3_0_0();
		}
		public static string[] SQL_Create_3_0_0() {
			// MySQL MyISAM table with both dates defaulting to DB.Vars.MaxDate; the nazwaidx and
			// kod_idx keys match the Indexed names on the properties.
			return new string[]{"CREATE TABLE `eDKodyGmin` ("+
			"`id_edgminy` bigint(20) NOT NULL AUTO_INCREMENT,"+
			"`kod` varchar(7) NOT NULL DEFAULT ''," +
			"`gmina` varchar(100) NOT NULL DEFAULT ''," +
			"`powiat` varchar(100) NOT NULL DEFAULT ''," +
			"`wojewodztwo` varchar(100) NOT NULL DEFAULT ''," +
			"`aktywne_od` date NOT NULL DEFAULT '" + DB.Vars.MaxDate + "'," +
			"`aktywne_do` date NOT NULL DEFAULT '"+DB.Vars.MaxDate + "'," +
			"`nazwaidx` varchar(255) NOT NULL DEFAULT ''," +
			"PRIMARY KEY (`id_edgminy`)," +
			"KEY `nazwaidx` (`nazwaidx`)," +
			"KEY `kod_idx` (`kod`)"+
			") ENGINE=MyISAM DEFAULT CHARSET=utf8 COMMENT='KodyGmin do eDeklaracje';"};
		}

		#endregion
	}
}
