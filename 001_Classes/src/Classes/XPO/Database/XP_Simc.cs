/*
 * Stores the SIMC locality list as dated XPO records and keeps it current from catalog XML. Each
 * record holds a validity range AktywneOd..AktywneDo. The loaders close a version by setting
 * AktywneDo to the day before a new state and open a replacement from that day, so GetActive,
 * GetByKod and GetLike can pick versions for a given day. UpdateFirst replaces the whole table,
 * Update merges full catalog states, and UpdateChanges applies a change list entry by entry. The
 * loaders preload the terc and locality-kind tables and pass them to UpdateNazwaIdx, which builds
 * the NazwaIdx search text.
 */
using FENLETEC.Classes.Reflection;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.Teryt.Import;
using FENLETEC.Classes.Teryt.Import.Simc;
using FENLETEC.Classes.Teryt.Import.SimcZmiany;
using FENLETEC.Classes.Xml;
using FENLETEC.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;
using System.Linq;
using static FENLETEC.Classes.SimpleLogger.Logger;

namespace FENLETEC.Classes.XPO.Database
{
    // lista miejscowości
    [PersistentAttribute("simc")]
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    public class XPSimc : XPObject, XpoSqlI
    {
        /// <summary>
        /// Backing fields are written only through SetPropertyValue in the properties below, so XPO
        /// records each change and the session's Save writes it.
        /// </summary>
        string fKod;
        string fKodPod;
        string fKodTerc;
        string fNazwa;
        string fRodzajMiejscowosci;    // Wartości: 01..99
        bool fNazwaZwyczajowaJest;
        /// <summary>
        /// StanNa is the catalog state day the row came from; AktywneOd and AktywneDo bound the
        /// days on which the row counts as active in the NaDzien queries.
        /// </summary>
        DateTime fStanNa;
        DateTime fAktywneOd;
        DateTime fAktywneDo;
        /// <summary>
        /// Search text rebuilt by UpdateNazwaIdx; Update compares it together with Kod to decide
        /// whether an incoming row matches an existing record.
        /// </summary>
        string fNazwaIdx;
        public XPSimc(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Every string starts empty so the later Length checks in UpdateNazwaIdx and the loaders
        /// do not meet null; AktywneOd and AktywneDo both start at the maximum date from Vars.
        /// </summary>
        public void InitDefault()
        {
            Kod = "";
            KodPod = "";
            KodTerc = "";
            Nazwa = "";
            RodzajMiejscowosci = "";
            NazwaZwyczajowaJest = false;
            NazwaIdx = "";
            StanNa = new DateTime(2022, 1, 1);
            AktywneOd = Vars.GetMaxDateTime();
            AktywneDo = Vars.GetMaxDateTime();
        }
        /// <summary>
        /// Returns NazwaId, so each call runs a query for the locality kind name through the
        /// session.
        /// </summary>
        public override string ToString()
        {
            return NazwaId;
        }
        /// <summary>
        /// Builds NazwaIdx in a fixed order: Kod, Nazwa, the kind name found by RodzajMiejscowosci,
        /// then the NazwaIdx of the terc record whose Kod equals KodTerc. With lists passed,
        /// lookups run in memory and take the first match; with null lists, each lookup queries the
        /// session and takes the first result. Example: Kod "K", Nazwa "N", kind name "R" and terc
        /// NazwaIdx "T" give "K N R T"; an unmatched kind or terc adds nothing.
        /// </summary>
        public virtual void UpdateNazwaIdx(List<XPTerc> tercs = null, List<XPSimcRodz> simcRodzs = null)
        {
            // Assignment rather than append resets the index whenever Kod is present; every later
            // part is appended after a space.
            if (Kod.Length > 0) NazwaIdx = Kod;
            string value = Nazwa;
            if (value.Length > 0) NazwaIdx += " " + value;
            // A kind code of any other length, or null, is skipped without a lookup.
            if (RodzajMiejscowosci?.Length == 2)
            {
                if (simcRodzs != null)
                {
                    XPSimcRodz found = simcRodzs.Find(x => x.Kod == RodzajMiejscowosci);
                    if (found != null)
                        NazwaIdx += " " + found.Nazwa;
                }
                else
                {
                    List<XPSimcRodz> simcRodz = XPSimcRodz.GetByKod(RodzajMiejscowosci, Session);
                    if (simcRodz?.Count > 0)
                        NazwaIdx += " " + simcRodz[0].Nazwa;
                }
            }
            value = KodTerc;
            // Only a seven-character KodTerc, the column width, is looked up; a partial code adds
            // nothing.
            if (value?.Length == 7)
            {
                if (tercs != null)
                {
                    XPTerc found = tercs.Find(x => x.Kod == value);
                    if (found != null)
                        NazwaIdx += " " + found.NazwaIdx;
                }
                else
                {
                    List<XPTerc> terc = XPTerc.GetByKod(value, Session);
                    if (terc?.Count > 0)
                        NazwaIdx += " " + terc[0].NazwaIdx;
                }
            }
        }
        /// <summary>
        /// Pobiera cała zawartość tabeli simc.
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static List<XPSimc> GetAll(Session s)
        {
            // Loads every row, active or closed, into memory.
            return new XPCollection<XPSimc>(s).ToList();
        }
        /// <summary>
        /// Pobiera aktywne wpisy na podany dzień.
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static List<XPSimc> GetActive(DateTime aktywnoscNa, Session s)
        {
            // NaDzien from XpoUtils builds the day filter over AktywneOd and AktywneDo; results
            // are sorted by Nazwa, Oid and AktywneOd, all descending.
            return new XPCollection<XPSimc>(s, CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa)),
                    new SortProperty("Nazwa", SortingDirection.Descending),
                    new SortProperty("Oid", SortingDirection.Descending),
                    new SortProperty("AktywneOd", SortingDirection.Descending))
                        .ToList();
        }
        /// <summary>
        /// Uaktualnia bazd danych na podstawie pliku XML
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="s"></param>
        public static bool UpdateFirst(string xmlString, Session s)
        {
            // Returns false before touching the table when the text is blank or the first catalog
            // has no rows, so in those cases the existing data stays in place.
            if (string.IsNullOrWhiteSpace(xmlString)) return false;
            List<XPSimc> simcs = new List<XPSimc>();
            DateTime date = new DateTime(1999, 1, 1);
            SimcXml list = XmlUtils.Deserialize<SimcXml>(xmlString);
            if (list == null || !(list.Items[0]?.row?.Length > 0)) return false;
            // Full reload: deletes every simc row with raw SQL and resets the auto-increment
            // counter, so new Oid values start again from 1.
            s.ExecuteNonQuery(XpoUtils.SQL("DELETE FROM {simc}", new ValName(nameof(XPSimc), "simc")));
            s.ExecuteNonQuery(XpoUtils.SQL("ALTER TABLE {simc} AUTO_INCREMENT = 1", new ValName(nameof(XPSimc), "simc")));
            // Loaded once so UpdateNazwaIdx resolves each row in memory instead of querying per
            // row.
            List<XPTerc> tercs = XPTerc.GetAll(s);
            List<XPSimcRodz> simcRodzs = XPSimcRodz.GetAll(s);

            // Only the first catalog in Items is read; every row gets the same fixed StanNa and
            // AktywneOd and an open-ended AktywneDo.
            foreach (SIMCCatalogRow row in list.Items[0].row)
            {
                new XPSimc(s);
                XPSimc xp = new XPSimc(s);
                xp.StanNa = date;
                xp.AktywneOd = date;
                xp.AktywneDo = Vars.GetMaxDateTime();
                xp.Kod = row.SYM;
                xp.KodPod = row.SYMPOD;
                // Concatenates WOJ, POW, GMI and RODZ_GMI in that order; UpdateNazwaIdx looks the
                // result up only when it is seven characters long.
                xp.KodTerc = row.WOJ + row.POW + row.GMI + row.RODZ_GMI;
                xp.Nazwa = row.NAZWA;
                xp.RodzajMiejscowosci = row.RM;
                xp.NazwaZwyczajowaJest = row?.MZ == "1" ? true : false;
                // Rows without Kod or KodTerc are neither indexed nor added to the saved list.
                if (xp.Kod.Length > 0 && xp.KodTerc.Length > 0)
                {
                    xp.UpdateNazwaIdx(tercs, simcRodzs);
                    simcs.Add(xp);
                }
            }
            // A single Save call writes the whole list after the loop.
            s.Save(simcs);
            return true;
        }
        public static bool UpdateChanges(string text, Session s)
        {
            // Applies a change list; each entry may close the version active on its StanPo day and
            // may add a new version from that day, depending on whether TypKorekty occurs in "PZU"
            // and in "PZD".
            if (string.IsNullOrWhiteSpace(text)) return false;
            string functionName = "UpdateChanges XPSimc";
            SimcZmianyXml xmlList = XmlUtils.Deserialize<SimcZmianyXml>(text);
            // Logs and returns false when the text does not deserialize or holds no entries.
            if (xmlList == null || !(xmlList.Items?.Length > 0))
            { Logger.Log(Level.Info, $"{functionName} - Brak rekordów."); return false; }
            {
                int cnt = xmlList.Items.Length;
                Logger.LogCnt(Level.Info, $"{functionName}", cnt);   // Szczegóły Warn Info Error Exception
            }
            // Loaded once and passed to UpdateNazwaIdx for new versions; the closing path below
            // calls UpdateNazwaIdx without them, so it queries per record.
            List<XPTerc> tercs = XPTerc.GetAll(s);
            List<XPSimcRodz> simcRodzs = XPSimcRodz.GetAll(s);
            List<XPSimc> simcs = new List<XPSimc>();
            foreach (zmianyZmiana xml in xmlList.Items)
            {
                string TercKodPrzed;
                string TercKodPo;
                // Spaces are removed and line breaks and tabs trimmed, so padded XML values still
                // give a compact TERC code.
                TercKodPrzed = $"{xml.WojPrzed}{xml.PowPrzed}{xml.GmiPrzed}{xml.RodzPrzed}".Replace(" ", "").Trim(("\r\n\t ").ToArray());
                TercKodPo = $"{xml.WojPo}{xml.PowPo}{xml.GmiPo}{xml.RodzPo}".Replace(" ", "").Trim(("\r\n\t ").ToArray());
                // DateTime.Parse throws on a missing or malformed StanPo, which stops the loop.
                DateTime dateP = DateTime.Parse(xml.StanPo);
                DateTime.TryParse(xml.StanPrzed, out DateTime dateO);
                XPSimc xpSimc = null;

                // string.Contains tests for a substring, so "P", "Z" and "U" enter this branch,
                // and so does an empty TypKorekty.
                if ("PZU".Contains(xml.TypKorekty))
                {
                    // The first element is the version GetByKod ranks first, the one with the
                    // latest StanNa.
                    List<XPSimc> s1 = XPSimc.GetByKod(xml.Identyfikator, dateP, s);
                    // A version is closed only when StanPrzed has ten characters, and it then ends
                    // the day before dateP. Example: dateP is day D, so AktywneDo becomes D-1 and
                    // the version added below starts on D.
                    if (s1 != null && s1.Count > 0 && xml.StanPrzed?.Length == 10)
                    {
                        xpSimc = s1[0];
                        xpSimc.AktywneDo = dateP.AddDays(-1);
                        xpSimc.UpdateNazwaIdx();
                        xpSimc.Save();
                    }
                    else
                    {
                        // For P and Z a failed close is logged only when no version was active on
                        // the day before dateP either, so an already closed record is accepted;
                        // for other codes in this branch, such as U, it is always logged.
                        if ("PZ".Contains(xml.TypKorekty))
                        {
                            if (!(XPSimc.GetByKod(xml.Identyfikator, dateP.AddDays(-1), s)?.Count > 0))
                            {
                                Logger.Log(Level.Error, $"Nie zmodyfikowano wpisu > {xml.PropertiesToString()} ");
                            }
                        }
                        else
                        {
                            Logger.Log(Level.Error, $"Nie zmodyfikowano wpisu > {xml.PropertiesToString()} ");
                        }
                    }
                }

                // "P", "Z" and "D" add a new open-ended version from dateP; "U" only closes and
                // "D" only adds.
                if ("PZD".Contains(xml.TypKorekty))
                {
                    XPSimc xp = new XPSimc(s);
                    xp.StanNa = dateP;
                    xp.AktywneOd = dateP;
                    xp.AktywneDo = Vars.GetMaxDate();
                    xp.Kod = xml.Identyfikator.Length > 0 ? xml.Identyfikator :
                        (xpSimc != null && xpSimc.Kod.Length > 0) ? xpSimc.Kod : xml.Identyfikator;
                    // This and the following fields take the Po value from the entry, else the
                    // value of the version closed above, else the Przed value; xpSimc is null when
                    // nothing was closed, so the Przed value then serves as the fallback.
                    xp.KodPod = xml.IdentyfikatorMiejscowosciPodstawowejPo.Length > 0 ? xml.IdentyfikatorMiejscowosciPodstawowejPo :
                        (xpSimc != null && xpSimc.KodPod.Length > 0) ? xpSimc.KodPod : xml.IdentyfikatorMiejscowosciPodstawowejPrzed;
                    xp.KodTerc = TercKodPo.Length > 0 ? TercKodPo :
                        (xpSimc != null && xpSimc.KodTerc.Length > 0) ? xpSimc.KodTerc : TercKodPrzed;
                    xp.Nazwa = xml.NazwaPo.Length > 0 ? xml.NazwaPo :
                        (xpSimc != null && xpSimc.Nazwa.Length > 0) ? xpSimc.Nazwa : xml.NazwaPrzed;
                    xp.RodzajMiejscowosci = xml.RodzajMiejscowosciPo.Length > 0 ? xml.RodzajMiejscowosciPo :
                        (xpSimc != null && xpSimc.RodzajMiejscowosci.Length > 0) ? xpSimc.RodzajMiejscowosci : xml.RodzajMiejscowosciPrzed;
                    // A non-empty Po flag decides alone, "1" meaning true; otherwise a true flag
                    // on the closed version wins, and only then does the Przed flag count.
                    xp.NazwaZwyczajowaJest = xml.CzyNazwaZwyczajowaPo.Length > 0 ? xml.CzyNazwaZwyczajowaPo == "1" ? true : false :
                        (xpSimc != null && xpSimc.NazwaZwyczajowaJest == true) ? true : xml.CzyNazwaZwyczajowaPrzed == "1" ? true : false;
                    // Versions without Kod or KodTerc are logged instead of saved; each valid
                    // version is saved on its own, not in a batch.
                    if (xp.Kod.Length > 0 && xp.KodTerc.Length > 0)
                    {
                        xp.UpdateNazwaIdx(tercs, simcRodzs);
                        xp.Save();
                    }
                    else
                    {
                        Logger.Log(Level.Error, $"Nie zmodyfikowano wpisu > {xml.PropertiesToString()} ");
                    }
                }
                {
                    int cnt = xmlList.Items.Length;
                    Logger.LogCnt(Level.Info, $"{functionName}", cnt);   // Szczegóły Warn Info Error Exception
                }
            }
            // Returns true even when some entries were logged as errors.
            Logger.Log(Level.Info, $"{functionName} - Koniec.");
            return true;
        }
        /// <summary>
        /// Uaktualnia baze danych na podstawie pliku XML
        /// </summary>
        /// <param name="text"></param>
        /// <param name="s"></param>
        public static bool Update(string text, Session s)
        {
            // Merges one or more full catalog states. Open versions from an earlier state are
            // first closed at the day before the first catalog's date. Each incoming row then
            // either reopens existing versions with the same Kod and NazwaIdx or becomes a new
            // version from its catalog's date.
            if (string.IsNullOrWhiteSpace(text)) return false;
            SimcXml xmlList = XmlUtils.Deserialize<SimcXml>(text);
            if (xmlList == null || !(xmlList.Items?.Length > 0)) return false;
            List<XPTerc> tercs = XPTerc.GetAll(s);
            List<XPSimcRodz> simcRodzs = XPSimcRodz.GetAll(s);
            DateTime date = DateTime.Now;
            List<XPSimc> simcs = new List<XPSimc>();
            if (xmlList != null && xmlList.Items?.Length > 0)
            {
                // The cutoff comes from the first catalog only. The statement runs through
                // BD.SExNonQuery, not the session s, and ends at the day before every row with
                // StanNa before the cutoff and AktywneDo after it. Example: a cutoff day D closes
                // such rows at D-1, while rows already ending by D keep their end.
                date = DateTime.Parse(xmlList.Items[0].date);
                BD.SExNonQuery(XpoUtils.SQL("UPDATE {simc} SET {AktywneDo} = '"
                    + Convertions.DateRToM(date.AddDays(-1), Convertions.DateMode.yyyyMMdd) + "' "
                    + "WHERE {StanNa} < '"
                    + Convertions.DateRToM(date, Convertions.DateMode.yyyyMMdd) + "' "
                    + "AND {AktywneDo} > '"
                    + Convertions.DateRToM(date, Convertions.DateMode.yyyyMMdd) + "'",
                    new ValName(nameof(XPSimc), "simc"),
                    new ValName("XPSimc.StanNa", "StanNa"),
                    new ValName("XPSimc.AktywneDo", "AktywneDo")));
            }
            // Loaded after the close statement; the matching below runs in memory against this
            // list.
            List<XPSimc> wpisySimc = XPSimc.GetAll(s);
            foreach (SIMCCatalog data1 in xmlList.Items)
            {
                // Each catalog uses its own date for the StanNa and AktywneOd of its rows.
                date = DateTime.Parse(data1.date);
                foreach (SIMCCatalogRow row in data1.row)
                {
                    XPSimc xp = new XPSimc(s);
                    xp.StanNa = date;
                    xp.AktywneOd = date;
                    xp.AktywneDo = Vars.GetMaxDateTime();
                    xp.Kod = row.SYM;
                    xp.KodPod = row.SYMPOD;
                    xp.KodTerc = row.WOJ + row.POW + row.GMI + row.RODZ_GMI;
                    xp.Nazwa = row.NAZWA;
                    xp.RodzajMiejscowosci = row.RM;
                    xp.NazwaZwyczajowaJest = row?.MZ == "1" ? true : false;
                    // NazwaIdx is built before matching because matching compares it, so a change
                    // of name, kind or terc gives a different index and therefore a new version.
                    xp.UpdateNazwaIdx(tercs, simcRodzs);
                    // Example: an unchanged locality reopens its record, with AktywneDo back at
                    // the maximum and StanNa moved to the new date while AktywneOd is kept; a
                    // renamed one leaves the old record closed at the day before and adds the new
                    // version.
                    List<XPSimc> xi = wpisySimc
                        .FindAll(x => x.Kod == xp.Kod)
                        .FindAll(x => x.NazwaIdx == xp.NazwaIdx);
                    // When a match exists, the freshly built xp is not added to the save list.
                    if (xi.Count > 0)
                    {
                        foreach (XPSimc simc in xi)
                        {
                            simc.StanNa = date;
                            simc.AktywneDo = Vars.GetMaxDateTime();
                            simcs.Add(simc);
                        }
                    }
                    else
                    {
                        simcs.Add(xp);
                    }

                    // Saves and clears the pending list each time it reaches 1000 objects; the
                    // remainder is saved after the loops.
                    if (simcs.Count >= 1000)
                    {
                        s.Save(simcs);
                        simcs.Clear();
                    }
                }
            }
            s.Save(simcs);
            return true;
        }
        public static bool Changes(string text, Session s)
        {
            if (string.IsNullOrWhiteSpace(text)) return false;
            return true;
        }
        /// <summary>
        /// Empties the table, then fills it from the CSV held in the XPSimcUrzedowy resource and
        /// returns the result of that import.
        /// </summary>
        public static bool LoadData(Session s)
        {
            XpoUtils.ClearTable<XPSimc>(s);
            return XpoUtils.CsvToTable<XPSimc>(Properties.Resources.XPSimcUrzedowy, s);
        }
        public static List<XPSimc> GetByKod(string kod, DateTime naDzien, Session s)
        {
            // Combines the day filter with an exact Kod match passed as a parameter; sorting by
            // StanNa descending first puts the newest state at index 0.
            string query = XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien);
            query += " && [Kod] == ?";

            return new XPCollection<XPSimc>(s, CriteriaOperator.Parse(query, kod),
                new SortProperty("StanNa", SortingDirection.Descending),
                new SortProperty("Nazwa", SortingDirection.Descending),
                new SortProperty("Oid", SortingDirection.Descending)).ToList();
        }
        /// <summary>
        /// Pobiera wpisy z tabeli pasujące do podanych kryteriów wyszukiwania.
        /// </summary>
        /// <param name="names"></param>
        /// <returns></returns>
        public static List<XPSimc> GetLike(string names, string kodTerc = "", DateTime aktywnoscNa = default, Session sesion = null)
        {
            // The default date value stands for the current day.
            if (aktywnoscNa == default)
                aktywnoscNa = DateTime.Now;
            // Splits on commas, spaces, semicolons and tabs and drops one-character tokens.
            // Example: "ab x cd" keeps "ab" and "cd", and a row must contain both in Kod or Nazwa.
            // Blank input leaves only the day and terc filters.
            List<string> nameSplited = new List<string>(names.Trim().Split((", ;\t").ToCharArray(), StringSplitOptions.RemoveEmptyEntries));
            nameSplited.RemoveAll(x => x.Length < 2);

            string querry = XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa); 
            List<object> parameters = new List<object>();
            // kodTerc is matched as a prefix, so a shorter code selects every record whose KodTerc
            // starts with it.
            if (kodTerc?.Length > 0)
            {
                querry += " && [KodTerc] like ?";
                parameters.Add(kodTerc + "%");
            }
            // Each token adds an AND clause matching it anywhere in Kod or Nazwa; values are added
            // in the same order as the ? marks.
            foreach (string v in nameSplited)
            {
                querry += " && ([Kod] like ? Or [Nazwa] like ?)";
                parameters.Add("%" + v + "%");
                parameters.Add("%" + v + "%");
            }
            // Any exception from parsing or loading is swallowed and an empty list returned, so
            // callers cannot tell a failure from no match.
            try
            {
                return new XPCollection<XPSimc>(sesion, CriteriaOperator.Parse(querry, parameters.ToArray()), 
                    new SortProperty("Nazwa", SortingDirection.Descending),
                    new SortProperty("Oid", SortingDirection.Descending),
                    new SortProperty("AktywneOd", SortingDirection.Descending)).ToList();
            }
            catch (Exception)
            {
            }
            return new List<XPSimc>();
        }
        [NonPersistent]
        public string NazwaId => Kod + " " + Nazwa + " (" + XPSimcRodz.GetByKod(RodzajMiejscowosci, Session)?.FirstOrDefault()?.Nazwa + ")";
        public static string[] SQL_Create()
        {
            // Delegates to the single table definition below.
            return SQL_Create_4_1_10();
        }
        public static string[] SQL_Create_4_1_10()
        {
            // Column widths match the SizeAttribute values on the properties, date columns default
            // to Vars.MaxDate, and keys index Nazwa, NazwaIdx and Kod.
            return new string[]{"CREATE TABLE `simc` "
+"(`OID` int(11) NOT NULL AUTO_INCREMENT,"
+"`Kod` varchar(7) NOT NULL DEFAULT '',"
+"`KodPod` varchar(7) NOT NULL DEFAULT '',"
+"`KodTerc` varchar(7) NOT NULL DEFAULT '',"
+"`Nazwa` varchar(100) NOT NULL DEFAULT '',"
+"`RodzajMiejscowosci` varchar(2) NOT NULL DEFAULT '',"     // Wartości: 01..99
+"`NazwaZwyczajowaJest` BIT(1) NOT NULL DEFAULT b'0',"
+"`StanNa` date NOT NULL DEFAULT '" + Vars.MaxDate + "',"
+"`AktywneOd` date NOT NULL DEFAULT '" + Vars.MaxDate + "',"
+"`AktywneDo` date NOT NULL DEFAULT '" + Vars.MaxDate + "',"
+"`NazwaIdx` varchar(255) NOT NULL DEFAULT '',"
+"PRIMARY KEY (`OID`),"
+"KEY `Nazwa_idx` (`Nazwa`),"
+"KEY `NazwaIdx` (`NazwaIdx`),"
+"KEY `Kod_idx` (`Kod`)) ENGINE=MyISAM COLLATE='utf8_general_ci';"};
        }

        /// <summary>
        /// Seven characters, the width of the Kod column in the table definition.
        /// </summary>
        [SizeAttribute(7)]
        public string Kod
        {
            get => fKod;
            set => SetPropertyValue(nameof(Kod), ref fKod, value);
        }

        [SizeAttribute(7)]
        public string KodPod
        {
            get { return fKodPod; }
            set { SetPropertyValue(nameof(KodPod), ref fKodPod, value); }
        }

        [SizeAttribute(7)]
        public string KodTerc
        {
            get { return fKodTerc; }
            set { SetPropertyValue(nameof(KodTerc), ref fKodTerc, value); }
        }

        [SizeAttribute(100)]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        /// <summary>
        /// Two-character kind code; UpdateNazwaIdx looks up the kind name only at exactly this
        /// length.
        /// </summary>
        [SizeAttribute(2)]
        public string RodzajMiejscowosci
        {
            get { return fRodzajMiejscowosci; }
            set { SetPropertyValue(nameof(RodzajMiejscowosci), ref fRodzajMiejscowosci, value); }
        }

        public bool NazwaZwyczajowaJest
        {
            get { return fNazwaZwyczajowaJest; }
            set { SetPropertyValue(nameof(NazwaZwyczajowaJest), ref fNazwaZwyczajowaJest, value); }
        }
        public DateTime StanNa
        {
            get => fStanNa;
            set => SetPropertyValue(nameof(StanNa), ref fStanNa, value);
        }

        public DateTime AktywneOd
        {
            get => fAktywneOd;
            set => SetPropertyValue(nameof(AktywneOd), ref fAktywneOd, value);
        }

        /// <summary>
        /// The loaders set this to the day before a newer state to close a version; the maximum
        /// date from Vars marks an open one.
        /// </summary>
        public DateTime AktywneDo
        {
            get => fAktywneDo;
            set => SetPropertyValue(nameof(AktywneDo), ref fAktywneDo, value);
        }
        /// <summary>
        /// 255 characters, matching the NazwaIdx column.
        /// </summary>
        [SizeAttribute(255)]
        public string NazwaIdx
        {
            get { return fNazwaIdx; }
            set { SetPropertyValue(nameof(NazwaIdx), ref fNazwaIdx, value); }
        }
    }
}
