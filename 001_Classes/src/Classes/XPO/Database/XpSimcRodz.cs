/*
 * Persists SIMC type rows, each with a code, a name, a StanNa date, an AktywneOd–AktywneDo range
 * and a search string NazwaIdx built from code and name. The read methods wrap XPCollection
 * queries with fixed sort orders, and several of them add the criteria from
 * XpoUtils.Criteria.NaDzien for a given day. Update deserializes an XML catalog and versions rows.
 * For each incoming code it ends the range of existing rows on the day before the catalog date and
 * inserts a fresh open-ended row. UpdateFirst instead empties the table and reloads it from the
 * first catalog, and LoadData reloads it from a CSV resource.
 */
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.Teryt.Import.SimcRodz;
using FENLETEC.Classes.Xml;
using FENLETEC.DB;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("simcrodz")]
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    public class XPSimcRodz : XPObject, XpoSqlI
    {
        #region Niestandardowe pobieranie danych
        /// <summary>
        /// Loads every row with no filter or sort, so the order is whatever the database returns.
        /// </summary>
        public static List<XPSimcRodz> GetAll(Session s)
        {
            return (
                from XPSimcRodz c in
                    new XPCollection<XPSimcRodz>(s)
                select c).ToList<XPSimcRodz>();
        }
        /// <summary>
        /// Applies the NaDzien criteria for aktywnoscNa and sorts by Nazwa, then Oid, then
        /// AktywneOd, so rows with equal names keep a stable order.
        /// </summary>
        public static List<XPSimcRodz> GetActive(DateTime aktywnoscNa, Session s)
        {
            return (
                from XPSimcRodz c in
                    new XPCollection<XPSimcRodz>(s,
                        DevExpress.Data.Filtering.CriteriaOperator.Parse(
                            XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa)),
                        new SortProperty("Nazwa", SortingDirection.Ascending),
                        new SortProperty("Oid", SortingDirection.Ascending),
                        new SortProperty("AktywneOd", SortingDirection.Ascending))
                select c).ToList<XPSimcRodz>();
        }
        /// <summary>
        /// A default date is replaced by now. Each term in names is matched as a substring of Kod
        /// or Nazwa, and rows with an empty Kod are always excluded. names must not be null, since
        /// Trim is called on it.
        /// </summary>
        public static List<XPSimcRodz> GetActive(string names = "", DateTime aktywnoscNa = default(DateTime), Session s = null)
        {
            if (aktywnoscNa == default(DateTime))
                aktywnoscNa = DateTime.Now;

            names = names.Trim();
            // Commas, semicolons and spaces all separate terms, and empty pieces are dropped, so
            // "ab, c" yields ab and c.
            string[] tmp = names.Split(",; ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            string filter = "";
            List<object> parameters = new List<object>();
            // Each term adds two placeholders and two parameters in the same order, so the
            // parameter list stays aligned with the ? marks.
            foreach (string t in tmp)
            {
                filter += "Or [Kod] like ? ";
                parameters.Add("%" + t + "%");
                filter += "Or [Nazwa] like ? ";
                parameters.Add("%" + t + "%");
            }
            if (filter.Length > 0)
            {
                // Trim removes the characters O, r and space from both ends, dropping the leading
                // "Or " and the trailing space. For "ab, c" this gives "[Kod] like ? Or [Nazwa]
                // like ? Or [Kod] like ? Or [Nazwa] like ?" with the parameters %ab%, %ab%, %c%,
                // %c%.
                filter = filter.Trim("Or ".ToCharArray());
                // The parentheses stop the Or-chain from binding to the surrounding && terms. With
                // no terms, filter stays empty and only the date and Len([Kod]) > 0 conditions
                // apply.
                filter = " (" + filter + ") && ";
            }
            return (
                from XPSimcRodz c in
                    new XPCollection<XPSimcRodz>(s,
                        DevExpress.Data.Filtering.CriteriaOperator.Parse(
                            XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa) + " && " + filter + " Len([Kod]) > 0",
                            parameters.ToArray()),
                        new SortProperty("Nazwa", SortingDirection.Ascending),
                        new SortProperty("Oid", SortingDirection.Ascending),
                        new SortProperty("AktywneOd", SortingDirection.Ascending))
                select c).ToList<XPSimcRodz>();
        }
        #endregion

        #region Import danych z XML
        /// <summary>
        /// Metoda do aktualizowania rodzajów urzędowych SIMC z pliku XML
        /// http://api.stat.gov.pl/Home/TerytRodzajowyUrzedowyUciSimc
        /// </summary>
        public static bool Update(string text, Session s)
        {
            // Empty or whitespace text, a failed deserialization, missing Items or an empty Items
            // array all return false before anything is written.
            if (string.IsNullOrWhiteSpace(text))
                return false;
            SimcRodzXml simc = XmlUtils.Deserialize<SimcRodzXml>(text);
            if (simc == null ||
                simc.Items == null ||
                simc.Items.Length <= 0)
                return false;
            DateTime data = DateTime.Now;
            // Catalogs are handled in order, and each one's parsed date replaces data for its
            // rows. DateTime.Parse throws on an unreadable date, and by then rows from earlier
            // catalogs have already had Save called.
            foreach (SIMCCatalog cat in simc.Items)
            {
                data = DateTime.Parse(cat.date);
                foreach (SIMCCatalogRow par in cat.row)
                {
                    // Fetches every stored version of this code, whatever its range.
                    List<XPSimcRodz> list = GetByKod(par.RM, s);
                    if (list?.Count > 0)
                    {
                        foreach (XPSimcRodz item in list)
                        {
                            // Only ranges still running past the new date are closed, and they end
                            // on the day before it. For a row open until the max date and a
                            // catalog date D, the old row ends at D minus one day and the new row
                            // starts at D, so the ranges do not overlap. Rows already ending on or
                            // before D stay as they are.
                            if (item.AktywneDo > data)
                            {
                                item.AktywneDo = data.AddDays(-1);
                                item.UpdateNazwaIdx();
                                item.Save();
                            }
                        }
                    }
                    // The new row runs from the catalog date to Vars.GetMaxDateTime(), and it is
                    // inserted even when no earlier row for the code exists.
                    XPSimcRodz simc_rodz = new XPSimcRodz(s)
                    {
                        StanNa = data,
                        AktywneOd = data,
                        AktywneDo = Vars.GetMaxDateTime(),
                        Kod = par.RM,
                        Nazwa = par.NAZWA_RM
                    };
                    simc_rodz.UpdateNazwaIdx();
                    simc_rodz.Save();
                }
            }
            // True means the XML had items to process, not that any existing row changed.
            return true;
        }
        public static bool Changes(string text, Session s)
        {
            if (string.IsNullOrWhiteSpace(text))
                return false;
            return true;
        }
        #endregion

        #region Selektory
        /// <summary>
        /// Matches the code exactly across all versions, with the oldest StanNa first, so the last
        /// element carries the newest snapshot.
        /// </summary>
        public static List<XPSimcRodz> GetByKod(string kod, Session s)
        {
            return (
                from XPSimcRodz c in
                    new XPCollection<XPSimcRodz>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse("[Kod] == ?", kod),
                        new SortProperty("StanNa", SortingDirection.Ascending),
                        new SortProperty("Nazwa", SortingDirection.Ascending),
                        new SortProperty("Oid", SortingDirection.Ascending))
                select c).ToList<XPSimcRodz>();
        }
        /// <summary>
        /// Same as GetByKod, but it keeps only rows matched by the NaDzien criteria for naDzien.
        /// </summary>
        private static List<XPSimcRodz> GetByKod(string kod, DateTime naDzien, Session s)
        {
            return (
                from XPSimcRodz c in
                    new XPCollection<XPSimcRodz>(s,
                        DevExpress.Data.Filtering.CriteriaOperator.Parse(
                            XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien) + " && [Kod] == ?", kod),
                        new SortProperty("StanNa", SortingDirection.Ascending),
                        new SortProperty("Nazwa", SortingDirection.Ascending),
                        new SortProperty("Oid", SortingDirection.Ascending))
                select c).ToList<XPSimcRodz>();
        }
        /// <summary>
        /// Wrapping the code in % wildcards matches it anywhere in Kod, so an empty kod matches
        /// every non-null Kod.
        /// </summary>
        public static List<XPSimcRodz> GetByKodLike(string kod, Session s)
        {
            return (
                from XPSimcRodz c in
                    new XPCollection<XPSimcRodz>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse("[Kod] Like ?", "%" + kod + "%"),
                        new SortProperty("StanNa", SortingDirection.Ascending),
                        new SortProperty("Nazwa", SortingDirection.Ascending),
                        new SortProperty("Oid", SortingDirection.Ascending))
                select c).ToList<XPSimcRodz>();
        }
        /// <summary>
        /// Same substring match restricted by NaDzien. An omitted date becomes now, so the query
        /// runs for the current day.
        /// </summary>
        public static List<XPSimcRodz> GetByKodLike(string kod, DateTime naDzien = default(DateTime), Session s = null)
        {
            if (naDzien == default(DateTime))
                naDzien = DateTime.Now;
            return (
                from XPSimcRodz c in
                    new XPCollection<XPSimcRodz>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse(
                        XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien) + " And [Kod] Like ?", "%" + kod + "%"),
                        new SortProperty("StanNa", SortingDirection.Ascending),
                        new SortProperty("Nazwa", SortingDirection.Ascending),
                        new SortProperty("Oid", SortingDirection.Ascending))
                select c).ToList<XPSimcRodz>();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Backing fields for the persistent properties, written only through SetPropertyValue.
        /// </summary>
        string fKod;
        string fNazwa;
        DateTime fStanNa;
        DateTime fAktywneOd;
        DateTime fAktywneDo;
        string fNazwaIdx;
        #endregion

        #region Constructors
        public XPSimcRodz(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        #endregion

        #region Default Data Destination
        /// <summary>
        /// Ustawienie obiektu na wartości domyślne
        /// </summary>
        public void InitDefault()
        {
            Kod = "";
            Nazwa = "";
            NazwaIdx = "";
            StanNa = new DateTime(2022, 1, 1);
            // Both range ends take the max date, unlike imported rows, whose AktywneOd is their
            // catalog or fixed import date.
            AktywneOd = Vars.GetMaxDateTime();
            AktywneDo = Vars.GetMaxDateTime();
        }
        #endregion

        #region NonPersistent
        /// <summary>
        /// Display text of code, a space and name, which ToString also returns. It is computed and
        /// not stored.
        /// </summary>
        [NonPersistent]
        public string NazwaId
        {
            get { return Kod + " " + Nazwa; }
        }
        #endregion

        #region Metody statyczne i unikalne

        /// <summary>
        /// Clears the table before loading the CSV resource, so the table is already empty if
        /// CsvToTable then fails. The result is whatever CsvToTable reports.
        /// </summary>
        public static bool LoadData(Session s)
        {
            XpoUtils.ClearTable<XPSimcRodz>(s);
            return XpoUtils.CsvToTable<XPSimcRodz>(Resources.XPSimcRodzUrzedowy, s);
        }
        public static bool UpdateFirst(string xmlString, Session s)
        {
            // Same input checks as Update, except that only the first catalog is required to have
            // rows.
            if (string.IsNullOrWhiteSpace(xmlString))
                return false;
            List<XPSimcRodz> list = new List<XPSimcRodz>();
            // Every row imported here gets this fixed early date as StanNa and AktywneOd, not the
            // catalog's own date.
            DateTime data = new DateTime(1999, 1, 1);
            SimcRodzXml simc = XmlUtils.Deserialize<SimcRodzXml>(xmlString);
            if (simc == null ||
                !(simc.Items?.FirstOrDefault()?.row?.Length > 0))
                return false;
            // Deletes all rows and resets AUTO_INCREMENT (MySQL syntax) before any insert, so the
            // new OIDs start again at 1. Both statements are sent straight through the session as
            // SQL.
            s.ExecuteNonQuery(XpoUtils.SQL("DELETE FROM {simcRodz}",
                    new ValName[] { new ValName("XPSimcRodz", "simcRodz") }));
            s.ExecuteNonQuery(XpoUtils.SQL("ALTER TABLE {simcRodz} AUTO_INCREMENT = 1",
                    new ValName[] { new ValName("XPSimcRodz", "simcRodz") }));
            // Reads only Items[0] and ignores any further catalogs in the XML.
            foreach (SIMCCatalogRow par in simc.Items[0].row)
            {
                XPSimcRodz simc_rodz = new XPSimcRodz(s);
                simc_rodz.StanNa = data;
                simc_rodz.AktywneOd = data;
                simc_rodz.AktywneDo = Vars.GetMaxDateTime();
                simc_rodz.Kod = par.RM;
                simc_rodz.Nazwa = par.NAZWA_RM;
                // Rows with an empty code are skipped and never saved.
                if (simc_rodz.Kod.Length > 0)
                {
                    simc_rodz.UpdateNazwaIdx();
                    list.Add(simc_rodz);
                }
            }
            // Collects the rows first and saves them in a single Session.Save call.
            s.Save(list);
            return true;
        }
        public static string[] SQL_Create()
        {
            // Delegates to the versioned script, so callers get whichever variant this method
            // returns.
            return SQL_Create_4_1_10();
        }
        public static string[] SQL_Create_4_1_10()
        {
            // Builds a single MyISAM statement. The date columns default to Vars.MaxDate, and
            // Nazwa, NazwaIdx and Kod are indexed for the lookups above.
            return new string[]
            {
                "CREATE TABLE `SimcRodz` (" +
                    "`OID` int(11) NOT NULL AUTO_INCREMENT," +
                    "`Kod` varchar(7) NOT NULL DEFAULT ''," +
                    "`Nazwa` varchar(100) NOT NULL DEFAULT ''," +
                    "`StanNa` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                    "`AktywneOd` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                    "`AktywneDo` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                    "`NazwaIdx` varchar(255) NOT NULL DEFAULT ''," +
                    "PRIMARY KEY (`OID`)," +
                    "KEY `Nazwa_idx` (`Nazwa`)," +
                    "KEY `NazwaIdx` (`NazwaIdx`)," +
                    "KEY `Kod_idx` (`Kod`)" +
                ") ENGINE=MyISAM COLLATE='utf8_general_ci';"
            };
        }
        #endregion

        #region Properties

        [Size(2)]
        public string Kod { get { return fKod; } set { SetPropertyValue<string>("Kod", ref fKod, value); } }
        [Size(100)]
        public string Nazwa { get { return fNazwa; } set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); } }
        /// <summary>
        /// Plain dates with no check that AktywneOd comes before AktywneDo.
        /// </summary>
        public DateTime StanNa { get { return fStanNa; } set { SetPropertyValue<DateTime>("StanNa", ref fStanNa, value); } }
        public DateTime AktywneOd { get { return fAktywneOd; } set { SetPropertyValue<DateTime>("AktywneOd", ref fAktywneOd, value); } }
        public DateTime AktywneDo { get { return fAktywneDo; } set { SetPropertyValue<DateTime>("AktywneDo", ref fAktywneDo, value); } }
        [Size(255)]
        public string NazwaIdx {get { return fNazwaIdx; }set { SetPropertyValue<string>("NazwaIdx", ref fNazwaIdx, value); } }
        #endregion

        #region Metody
        public override string ToString()
        {
            return NazwaId;
        }
        public virtual void UpdateNazwaIdx()
        {
            // NazwaIdx is set to Kod only when Kod is non-empty; otherwise the name is appended to
            // whatever NazwaIdx already holds. For example, Kod "01" and Nazwa "abc" give "01
            // abc". Both Kod and Nazwa must be non-null, since Length is read on each.
            if (Kod.Length > 0)
                NazwaIdx = Kod;
            string reg = Nazwa;
            if (reg.Length > 0)
                NazwaIdx += " " + reg;
        }
        #endregion
    }
}
