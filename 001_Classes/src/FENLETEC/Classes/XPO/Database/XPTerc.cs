/*
 * Stores territorial-code rows in the terc table through XPO, each with a code, names and a
 * validity window from AktywneOd to AktywneDo, with StanNa as the row's reference day. Queries
 * pick rows valid on a given day through the NaDzien criterion over those two columns, then narrow
 * them by code length, code prefix, the seventh code character or name text. Parent names come
 * from rows whose Kod equals the first two or four characters of a row's Kod, and UpdateNazwaIdx
 * joins the code, those parent names and the row's own names into the searchable NazwaIdx. The
 * importers read full-state or change XML: they close a superseded row by moving AktywneDo to the
 * day before the new date, and they add new rows that stay open until Vars.GetMaxDate. LoadData
 * refills the table from a CSV resource, and Update_4_1_13 then remaps XPOplata keys onto the new
 * rows.
 */
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.Teryt.Import.Terc;
using FENLETEC.Classes.Teryt.Import.TercZmiany;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Xml;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// XPLiteObject adds no service columns, so the table holds only the columns mapped below,
    /// which match the DDL in SQL_Create_3_0_0.
    /// </summary>
    [Persistent("terc")]
    public class XPTerc : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// The constructor assigns no field, so Kod, Nazwa and NazwaDod stay null until InitDefault
        /// or an importer sets them.
        /// </summary>
        public XPTerc(Session session) : base(session) { }

        private Int64 fOid;
        #region SQL

        /// <summary>
        /// Key(true) lets XPO generate id_terc on save; Update_4_1_13 stores this Oid in XPOplata
        /// fields to point at a row.
        /// </summary>
        [Key(true), Persistent("id_terc")]
        public Int64 Oid
        {
            get { return fOid; }
            set { SetPropertyValue(nameof(Oid), ref fOid, value); }
        }

        private string fKod;
        /// <summary>
        /// Holds the concatenated code parts. Its first two and first four characters are the keys
        /// that Wojewodztwo and Powiat look up, and the queries test its length and its seventh
        /// character.
        /// </summary>
        [Indexed(Name = "kod_idx"), Size(7), Persistent("kod")]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue(nameof(Kod), ref fKod, value); }
        }

        private string fNazwa;
        [Indexed(Name = "nazwa_idx"), Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue(nameof(Nazwa), ref fNazwa, value); }
        }

        private string fNazwaDod;
        [Persistent("nazwa_dod")]
        public string NazwaDod
        {
            get { return fNazwaDod; }
            set { SetPropertyValue(nameof(NazwaDod), ref fNazwaDod, value); }
        }

        private DateTime fStanNa;
        /// <summary>
        /// Reference day of the row. Wojewodztwo and Powiat use it to pick the parent row valid on
        /// that day, and Update compares it with the import date.
        /// </summary>
        [Persistent("stan_na")]
        public DateTime StanNa
        {
            get { return fStanNa; }
            set { SetPropertyValue(nameof(StanNa), ref fStanNa, value); }
        }

        private DateTime fAktywneOd;
        /// <summary>
        /// Together with AktywneDo this forms the validity window that the NaDzien criterion tests.
        /// The importers close a row by setting AktywneDo to the day before the new state.
        /// </summary>
        [Persistent("aktywne_od")]
        public DateTime AktywneOd
        {
            get { return fAktywneOd; }
            set { SetPropertyValue(nameof(AktywneOd), ref fAktywneOd, value); }
        }

        private DateTime fAktywneDo;
        [Persistent("aktywne_do")]
        public DateTime AktywneDo
        {
            get { return fAktywneDo; }
            set { SetPropertyValue(nameof(AktywneDo), ref fAktywneDo, value); }
        }

        private string fNazwaIdx;
        /// <summary>
        /// Built by UpdateNazwaIdx. Update compares this text to decide whether an imported row
        /// equals an existing one.
        /// </summary>
        [Indexed(Name = "nazwaidx"), Size(255), Persistent("nazwaidx")]
        public string NazwaIdx
        {
            get { return fNazwaIdx; }
            set { SetPropertyValue(nameof(NazwaIdx), ref fNazwaIdx, value); }
        }

        #endregion



        /// <summary>
        /// Domyślne dla wszystkich z bd
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Sets empty strings so that the Length checks in UpdateNazwaIdx and NazwaIdGmina have
        /// non-null values to test. Both window ends get the same Vars.GetMaxDateTime value.
        /// </summary>
        public void InitDefault()
        {
            Kod = "";
            Nazwa = "";
            NazwaDod = "";
            NazwaIdx = "";
            StanNa = new DateTime(2015, 01, 01);
            AktywneOd = Vars.GetMaxDateTime();
            AktywneDo = Vars.GetMaxDateTime();
        }

        /// <summary>
        /// Example: Kod 1201011, Nazwa A and an empty NazwaDod give "1201011 A()". The parentheses
        /// stay even when NazwaDod is empty.
        /// </summary>
        [NonPersistent]
        public string NazwaId
        {
            get
            {
                return $"{Kod} {Nazwa}({NazwaDod})";
            }
        }

        /// <summary>
        /// Reading this runs Wojewodztwo, which queries the session on every read. The parentheses
        /// appear only when NazwaDod is non-empty. Example: Kod 1201011, parent name W, Nazwa A and
        /// NazwaDod B give "1201011 W A (B)".
        /// </summary>
        [NonPersistent]
        public string NazwaIdGmina
        {
            get
            {
                return $"{Kod} {Wojewodztwo()} {Nazwa} {((NazwaDod.Length > 0) ? $"({NazwaDod})" : "")}";
            }
        }
        public override string ToString()
        {
            return NazwaId;
        }

        /// <summary>
        /// Returns the Nazwa of a row whose Kod equals this row's first two characters and which is
        /// valid on this row's StanNa. It returns an empty string when Kod is shorter than two
        /// characters or nothing matches. With a list, the match runs in memory on that list;
        /// without one, GetByKod queries the session. When several rows match it takes the first,
        /// which in the query case has the lowest StanNa, then Nazwa, then Oid.
        /// </summary>
        public virtual string Wojewodztwo(List<XPTerc> tercs = null)
        {
            string woj = "";
            if (Kod.Length > 1)
            {
                List<XPTerc> xPTercs = (tercs == null) ? GetByKod(Kod.Substring(0, 2), StanNa, Session) : tercs.FindAll(x => x.Kod == Kod.Substring(0, 2) && x.AktywneOd <= StanNa && x.AktywneDo >= StanNa);
                if (xPTercs?.Count > 0)
                {
                    woj = xPTercs[0].Nazwa;
                }
            }
            return woj;
        }

        /// <summary>
        /// Same lookup as Wojewodztwo but with a four-character prefix, so Kod needs at least four
        /// characters; for Kod 1201011 the parent key is 1201.
        /// </summary>
        public virtual string Powiat(List<XPTerc> tercs = null)
        {
            string pow = "";
            if (Kod.Length > 3)
            {
                List<XPTerc> xPTercs = (tercs == null) ? GetByKod(Kod.Substring(0, 4), StanNa, Session) : tercs.FindAll(x => x.Kod == Kod.Substring(0, 4) && x.AktywneOd <= StanNa && x.AktywneDo >= StanNa);
                if (xPTercs?.Count > 0)
                {
                    pow = xPTercs[0].Nazwa;
                }
            }
            return pow;
        }

        /// <summary>
        /// Rebuilds NazwaIdx as Kod followed by each non-empty part among the Wojewodztwo name, the
        /// Powiat name, Nazwa and NazwaDod, separated by single spaces. Example: Kod 1201011 with
        /// parent names W and P, Nazwa A and an empty NazwaDod gives "1201011 W P A". Passing a
        /// list saves two queries per row during bulk imports, but then only rows in that list can
        /// supply parent names.
        /// </summary>
        public virtual void UpdateNazwaIdx(List<XPTerc> tercs = null)
        {
            if (Kod.Length > 0)
            {
                NazwaIdx = Kod;
            }
            var woj = Wojewodztwo(tercs);
            if (woj.Length > 0)
            {
                NazwaIdx += $" {woj}";
            }
            woj = Powiat(tercs);
            if (woj.Length > 0)
            {
                NazwaIdx += $" {woj}";
            }
            woj = Nazwa;
            if (woj.Length > 0)
            {
                NazwaIdx += $" {woj}";
            }
            woj = NazwaDod;
            if (woj.Length > 0)
            {
                NazwaIdx += $" {woj}";
            }
        }




        /// <summary>
        /// Loads every row, closed ones included, with no sort order given.
        /// </summary>
        public static List<XPTerc> GetAll(Session s)
        {
            return new XPCollection<XPTerc>(s).ToList();
        }

        /// <summary>
        /// Pobiera aktywne kody teryt
        /// </summary>
        /// <param name="aktywnoscNa">aktywność kodu teryt na dzień</param>
        public static List<XPTerc> GetActive(DateTime aktywnoscNa, Session s)
        {
            // Rows valid on aktywnoscNa, sorted by Nazwa, then Oid, then AktywneOd. Unlike the
            // helpers below, this method passes a default date through unchanged.
            return new XPCollection<XPTerc>(s, CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa)), new SortProperty("Nazwa", SortingDirection.Ascending), new SortProperty("Oid", SortingDirection.Ascending), new SortProperty("AktywneOd", SortingDirection.Ascending)).ToList();
        }

        /// <summary>
        /// Pobiera listę TERC na podstawie przekazanych argumentów
        /// </summary>
        private static List<XPTerc> getActive(string names = "", string kodWoj = "", string kodPow = "", string kodGmi = "", DateTime aktywnoscNa = default, Session s = null, int kodLen = 0)
        {
            // A default date is replaced with the current time before filtering.
            if (aktywnoscNa == default)
            {
                aktywnoscNa = DateTime.Now;
            }

            List<object> parameters = new List<object>();
            // The base filter keeps rows valid on that day whose Kod is exactly kodLen characters
            // long. Example: kodLen 4 with kodWoj 12 yields four-character codes that start with
            // 12.
            string crit = string.Format(@"{0} && Len([{1}]) = {2}", XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa), nameof(Kod), kodLen);
            if (names?.Length > 0)
            {
                // The name becomes a contains pattern passed as a parameter, not spliced into the
                // criteria text.
                crit += @" && [Nazwa] like ?";
                parameters.Add("%" + names + "%");
            }

            // Only the most specific non-empty code is applied: a given kodGmi makes kodPow and
            // kodWoj ignored, and kodPow makes kodWoj ignored.
            if (kodGmi?.Length > 0)
            {
                crit += @" && Substring([Kod],0,6) = ?";
                parameters.Add(kodGmi);
            }
            else if (kodPow?.Length > 0)
            {
                crit += @" && Substring([Kod],0,4) = ?";
                parameters.Add(kodPow);
            }
            else if (kodWoj?.Length > 0)
            {
                crit += @" && Substring([Kod],0,2) = ?";
                parameters.Add(kodWoj);
            }


            return new XPCollection<XPTerc>(s, CriteriaOperator.Parse(crit, parameters.ToArray()), new SortProperty("Nazwa", SortingDirection.Ascending), new SortProperty("Oid", SortingDirection.Ascending), new SortProperty("AktywneOd", SortingDirection.Ascending)).ToList();
        }

        /// <summary>
        /// Rows whose Kod has two characters, optionally filtered by name.
        /// </summary>
        public static List<XPTerc> GetWoj(string names = "", DateTime aktywnoscNa = default, Session s = null)
        {
            return getActive(names, "", "", "", aktywnoscNa, s, 2);
        }

        /// <summary>
        /// Four-character codes, optionally limited to the two-character prefix given in kodWoj.
        /// </summary>
        public static List<XPTerc> GetPow(string names = "", string kodWoj = "", DateTime aktywnoscNa = default, Session s = null)
        {
            return getActive(names, kodWoj, "", "", aktywnoscNa, s, 4);
        }

        /// <summary>
        /// Seven-character codes under the four-character prefix given in kodPow. None of these
        /// wrappers passes kodGmi, so the six-character branch of getActive is not reached through
        /// them.
        /// </summary>
        public static List<XPTerc> GetGmi(string names = "", string kodPow = "", DateTime aktywnoscNa = default, Session s = null)
        {
            return getActive(names, "", kodPow, "", aktywnoscNa, s, 7);
        }



        /// <summary>
        /// Rows valid on the date, today when it is default, whose Kod is longer than six
        /// characters and whose text from the seventh character on is 1, 2 or 3. There is no name
        /// filter.
        /// </summary>
        public static List<XPTerc> GetGminy(DateTime aktywnoscNa = default, Session s = null)
        {
            if (aktywnoscNa == default)
            {
                aktywnoscNa = DateTime.Now;
            }
            return new XPCollection<XPTerc>(s, CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa) + @" && Len([Kod]) > 6 && Substring([Kod], 6) In ('1','2','3')"), new SortProperty("Nazwa", SortingDirection.Ascending), new SortProperty("Oid", SortingDirection.Ascending), new SortProperty("AktywneOd", SortingDirection.Ascending)).ToList();
        }

        /// <summary>
        /// Same shape as GetGminy but with the set 4, 5, 8 or 9 and a name filter. An empty names
        /// gives the pattern %%, which matches any non-null Nazwa.
        /// </summary>
        public static List<XPTerc> GetMiejscowosci(string names = "", DateTime aktywnoscNa = default, Session s = null)
        {
            if (aktywnoscNa == default)
            {
                aktywnoscNa = DateTime.Now;
            }
            return new XPCollection<XPTerc>(s, CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa) + @" && Len([Kod]) > 6 && Substring([Kod], 6) In ('4','5','8','9') && [Nazwa] like ?", "%" + names + "%"), new SortProperty("Nazwa", SortingDirection.Ascending), new SortProperty("Oid", SortingDirection.Ascending), new SortProperty("AktywneOd", SortingDirection.Ascending)).ToList();
        }

        public static List<XPTerc> GetActiveGminy(string names = "", DateTime aktywnoscNa = default, int limit = -1, Session s = null)
        {
            if (aktywnoscNa == default)
            {
                aktywnoscNa = DateTime.Now;
            }

            // When no session is given, one is taken from XPDB.NotarisXDB.Sesion.
            s = s ?? XPDB.NotarisXDB.Sesion("TercGminmy", false);

            // names is split on comma, space and semicolon. Each token adds two parameters and a
            // clause that requires the token in Kod or Nazwa, and the clauses are joined with AND,
            // so every token must match. Example: "12 A" becomes ([Kod] like %12% Or [Nazwa] like
            // %12%) && ([Kod] like %A% Or [Nazwa] like %A%). Repeated separators or empty input
            // leave empty tokens, whose %% pattern matches any row.
            var tab = names.Trim().Split(new char[3] { ',', ' ', ';' });
            var parameters = new List<object>();
            for (int i = 0; i < tab.Length; i++)
            {
                parameters.Add($"%{tab[i]}%");
                parameters.Add($"%{tab[i]}%");
                tab[i] = "([Kod] like ? Or [Nazwa] like ?)";
            }

            string crit2 = "";
            // string.Split without options returns at least one element, so this clause is always
            // appended.
            if (tab.Length > 0)
            {
                crit2 += @" && (" + string.Join(" && ", tab) + ")";
            }

            var xxx = new XPCollection<XPTerc>(s,
                          CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa) + @" && Len([Kod]) > 6 && Substring([Kod], 6) In ('1','2','3')" + crit2, parameters.ToArray())
                         , new SortProperty("Nazwa", SortingDirection.Ascending)
                         , new SortProperty("Oid", SortingDirection.Ascending)
                         , new SortProperty("AktywneOd", SortingDirection.Ascending));

            // The limit is applied with LINQ Take on the collection, not inside the criteria; a
            // zero or negative limit returns every row.
            if (limit > 0)
            {
                return xxx.Take(limit).ToList();
            }


            return xxx.ToList();
        }

        #region JPK
        /// <summary>
        /// Applies a full-state XML export. The catalog date becomes newDate, rows current across
        /// that date are closed at the day before, and each imported row then either reopens an
        /// identical row closed on that day or is added as a new row. Returns false for blank text,
        /// or when no date could be read, in which case nothing is changed; otherwise returns true.
        /// </summary>
        public static bool Update(string text, Session s)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            List<XPTerc> xPTercs = new List<XPTerc>();
            DateTime newDate = new DateTime();

            // Errors from XDocument.Load propagate to the caller; the catalog element must be a
            // direct child of the root.
            XDocument xDocument = XDocument.Load(new System.IO.StringReader(text));
            var catalog = xDocument.Root.Element("catalog");
            if (catalog != null && catalog.HasElements && catalog.Attribute("date") != null)
            {
                var dateAttr = catalog.Attribute("date");
                if (dateAttr != null && DateTime.TryParse(dateAttr.Value, out newDate))
                {
                    // Runs directly against the database, outside the session. Rows with StanNa
                    // before newDate and AktywneDo after it get AktywneDo set to newDate minus one
                    // day; example: an export dated day D closes such rows at D-1.
                    FENLETEC.DB.BD.SExNonQuery(XpoUtils.SQL("UPDATE {terc} SET {AktywneDo} = '" + newDate.AddDays(-1).DateRToM() + "' WHERE {StanNa} < '" + newDate.DateRToM() + "' AND {AktywneDo} > '" + newDate.DateRToM() + "'",
                        new ValName[] { new ValName("XPTerc", "terc"), new ValName("XPTerc.StanNa", "StanNa"), new ValName("XPTerc.AktywneDo", "AktywneDo") }));
                }
            }

            if (newDate == default(DateTime))
            {
                return false;
            }

            // Every row, closed ones included, is loaded after that UPDATE, and its NazwaIdx is
            // rebuilt against the same list so that the comparison below uses index text built the
            // same way as the candidate's.
            var resp = GetAll(s);
            resp.ForEach(x => x.UpdateNazwaIdx(resp));

            // Each row element yields one candidate, whose Kod concatenates the WOJ, POW, GMI and
            // RODZ values in document order.
            foreach (XElement element in xDocument.Descendants("row"))
            {
                XPTerc resp2 = new XPTerc(s);
                // Two layouts are read: col elements named by their first attribute, or child
                // elements named by their tag. The additional-name key is NAZDOD in the first
                // layout and NAZWA_DOD in the second. STAN_NA only stamps the candidate with
                // newDate minus one day; its text is not read.
                if (element.Descendants("col").Count() > 0)
                {
                    foreach (var elemCol in element.Descendants("col"))
                    {
                        if (elemCol.HasAttributes)
                        {
                            switch (elemCol.FirstAttribute.Value)
                            {
                                case "WOJ":
                                case "POW":
                                case "GMI":
                                case "RODZ":
                                    resp2.Kod += elemCol.Value;
                                    break;
                                case "NAZWA":
                                    resp2.Nazwa = elemCol.Value;
                                    break;
                                case "NAZDOD":
                                    resp2.NazwaDod = elemCol.Value;
                                    break;
                                case "STAN_NA":
                                    resp2.StanNa = newDate.AddDays(-1);
                                    resp2.AktywneOd = resp2.StanNa;
                                    resp2.AktywneDo = resp2.StanNa;
                                    break;
                            }
                        }
                    }
                }
                else
                {
                    foreach (var elemCol in element.Descendants())
                    {
                        switch (elemCol.Name.LocalName)
                        {
                            case "WOJ":
                            case "POW":
                            case "GMI":
                            case "RODZ":
                                resp2.Kod += elemCol.Value;
                                break;
                            case "NAZWA":
                                resp2.Nazwa = elemCol.Value;
                                break;
                            case "NAZWA_DOD":
                                resp2.NazwaDod = elemCol.Value;
                                break;
                            case "STAN_NA":
                                resp2.StanNa = newDate.AddDays(-1);
                                resp2.AktywneOd = resp2.StanNa;
                                resp2.AktywneDo = resp2.StanNa;
                                break;
                        }
                    }
                }

                // Built against the in-memory list, so parent names come from the rows loaded
                // above.
                resp2.UpdateNazwaIdx(resp);

                if (resp2.Kod.Length > 0)
                {
                    bool zmienione = false;

                    // Existing rows match when they have the same Kod and an AktywneDo equal to
                    // newDate minus one, which includes rows the UPDATE above has just closed.
                    var jest = resp.FindAll(x => x.Kod == resp2.Kod && x.AktywneDo == newDate.AddDays(-1));
                    if (jest?.Count > 0)
                    {
                        // An equal NazwaIdx means the row is unchanged. Each such row is reopened
                        // with StanNa newDate and AktywneDo Vars.GetMaxDate instead of a duplicate
                        // being added.
                        var pasuje = jest.FindAll(x => x.NazwaIdx == resp2.NazwaIdx);
                        foreach (var item in pasuje)
                        {
                            item.StanNa = newDate;
                            item.AktywneDo = DB.Vars.GetMaxDate();
                            xPTercs.Add(item);
                            zmienione = true;
                        }
                        if (!zmienione && (pasuje == null || pasuje.Count == 0))
                        {
                            // When none is identical, the candidate is added only if no matching
                            // row has StanNa on or after the candidate's StanNa, which is newDate
                            // minus one when STAN_NA was present. Added rows start at newDate and
                            // stay open until Vars.GetMaxDate.
                            var jestJakis = jest.FindAll(x => resp2.StanNa <= x.StanNa && x.AktywneDo >= resp2.StanNa);
                            if (jestJakis == null || jestJakis.Count == 0)
                            {
                                resp2.StanNa = newDate;
                                resp2.AktywneOd = newDate;
                                resp2.AktywneDo = DB.Vars.GetMaxDate();
                                xPTercs.Add(resp2);
                            }
                        }

                    }
                    else
                    {
                        // A Kod with no row closed on newDate minus one counts as new and starts
                        // at newDate.
                        resp2.StanNa = newDate;
                        resp2.AktywneOd = newDate;
                        resp2.AktywneDo = DB.Vars.GetMaxDate();
                        xPTercs.Add(resp2);
                    }
                }


                // Saving in batches of 1000 and clearing the list keeps the pending list at or
                // below 1000 objects; the remainder is saved after the loop.
                if (xPTercs.Count >= 1000)
                {
                    s.Save(xPTercs);
                    xPTercs.Clear();
                }
            }

            s.Save(xPTercs);

            return true;
        }

        /// <summary>
        /// Używane do tworzenia nowej bazy.
        /// </summary>
        /// <param name="xmlString"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool UpdateFirst(string xmlString, Session s)
        {
            // Returns false for blank input or when the first item holds no rows; in both cases
            // the table is left untouched.
            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return false;
            }

            List<XPTerc> xPTercs = new List<XPTerc>();
            // Every imported row gets this fixed StanNa and AktywneOd and stays open until
            // Vars.GetMaxDate.
            DateTime newDate = new DateTime(1999, 01, 01);

            var teryty = XmlUtils.Deserialize<TercXml>(xmlString);
            // Only the first Items entry is read.
            if (teryty == null || !(teryty.Items[0]?.row.Length > 0))
            {
                return false;
            }

            // Empties the table and restarts the MySQL auto-increment counter, so new Oid values
            // begin again from one.
            s.ExecuteNonQuery(XpoUtils.SQL("DELETE FROM {terc}", new ValName[] { new ValName("XPTerc", "terc") }));
            s.ExecuteNonQuery(XpoUtils.SQL("ALTER TABLE {terc} AUTO_INCREMENT = 1", new ValName[] { new ValName("XPTerc", "terc") }));

            foreach (var row in teryty.Items[0].row)
            {
                var resp2 = new XPTerc(s);

                // Kod keeps only the digits of the four concatenated parts; a row that yields no
                // digits is logged and skipped.
                resp2.Kod = StringUtils.RemNonNumberChars(row.WOJ + row.POW + row.GMI + row.RODZ);
                if (resp2.Kod.Length > 0)
                {
                    resp2.Nazwa = row.NAZWA;
                    resp2.NazwaDod = row.NAZWA_DOD;
                    resp2.StanNa = newDate;
                    resp2.AktywneOd = resp2.StanNa;
                    resp2.AktywneDo = Vars.GetMaxDate();
                    // Parent names are looked up only among rows collected so far, so a parent row
                    // must come before its children in the input for its name to appear in
                    // NazwaIdx.
                    resp2.UpdateNazwaIdx(xPTercs);
                    xPTercs.Add(resp2);
                }
                else
                {
                    FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Błąd XPTerc.UpdateFirst - Nie dodano wpisu > " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(row) + " ");
                }
            }
            // All rows are saved in a single call after the loop.
            s.Save(xPTercs);

            return true;
        }

        /// <summary>
        /// Applies a change file item by item, saving each object as soon as it is built. Returns
        /// false for blank text or when there are no items, and true otherwise, even when some
        /// items were only logged.
        /// </summary>
        public static bool UpdateChanges(string text, Session s)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            var zmiany = XmlUtils.Deserialize<TercZmianyXml>(text);
            if (zmiany == null || !(zmiany.Items?.Length > 0))
            {
                return false;
            }

            foreach (var i in zmiany.Items)
            {
                // The before and after codes are joined from their four parts, with spaces removed
                // and surrounding whitespace trimmed.
                string krjPrzed = (i.WojPrzed + i.PowPrzed + i.GmiPrzed + i.RodzPrzed).Replace(@" ", "").Trim(new char[] { '\r', '\n', '\t', ' ' });
                string krj = (i.WojPo + i.PowPo + i.GmiPo + i.RodzPo).Replace(@" ", "").Trim(new char[] { '\r', '\n', '\t', ' ' });

                // stanPo must parse: DateTime.Parse throws on bad input, and the items after it
                // are then not applied.
                DateTime stanPo = DateTime.Parse(i.StanPo);
                DateTime.TryParse(i.StanPrzed, out DateTime stanPrzed);

                XPTerc lastUpdateObj = null;
                // string.Contains treats TypKorekty as a substring of MU, so M, U and an empty
                // value all enter here. The row under the old code that is valid on stanPo is
                // closed at stanPo minus one day, but only when StanPrzed has exactly ten
                // characters.
                if ("MU".Contains(i.TypKorekty))
                {

                    var jest = GetByKod(krjPrzed, stanPo, s);
                    if (jest?.Count > 0 && i?.StanPrzed?.Length == 10)
                    {
                        lastUpdateObj = jest[0];
                        lastUpdateObj.AktywneDo = stanPo.AddDays(-1);
                        lastUpdateObj.UpdateNazwaIdx();
                        lastUpdateObj.Save();
                    }
                    else if (i.TypKorekty == "M")
                    {
                        // For M, when nothing was closed, an error is logged only if the old code
                        // is not valid on the day before stanPo either. The M branch below still
                        // adds the new row in both cases.
                        var jestck = GetByKod(krjPrzed, stanPo.AddDays(-1), s);
                        if (!(jestck?.Count > 0))
                        {
                            FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Nie zmodyfikowano wpisu > " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(i) + " ");
                        }
                    }
                    else
                    {
                        FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Nie zmodyfikowano wpisu > " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(i) + " ");
                    }
                }

                // M and D add a row valid from stanPo onward. Each of Kod, Nazwa and NazwaDod
                // takes the after value, then the closed row's value, then the before value.
                // Example: an M item with an empty after-code reuses the closed row's Kod.
                if ("MD".Contains(i.TypKorekty))
                {
                    var xPTerc = new XPTerc(s);
                    xPTerc.AktywneOd = stanPo;
                    xPTerc.AktywneDo = DB.Vars.GetMaxDate();
                    xPTerc.StanNa = stanPo;
                    xPTerc.Kod = krj.Length > 0 ? krj : (lastUpdateObj?.Kod.Length > 0) ? lastUpdateObj.Kod : krjPrzed;
                    xPTerc.Nazwa = i.NazwaPo.Length > 0 ? i.NazwaPo : (lastUpdateObj?.Nazwa.Length > 0) ? lastUpdateObj.Nazwa : i.NazwaPrzed;
                    xPTerc.NazwaDod = i.NazwaDodatkowaPo.Length > 0 ? i.NazwaDodatkowaPo : (lastUpdateObj?.NazwaDod.Length > 0) ? lastUpdateObj.NazwaDod : i.NazwaDodatkowaPrzed;
                    // Without a list, UpdateNazwaIdx looks up parent rows valid on stanPo through
                    // GetByKod.
                    xPTerc.UpdateNazwaIdx();
                    xPTerc.Save();

                    // The row is saved before this check, so an incomplete row is kept and only
                    // logged.
                    if (xPTerc.Kod.Length == 0 || xPTerc.Nazwa.Length == 0)
                    {
                        FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Dodano/zmodyfikowano błędny wpis wpisu > " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(i) + " ");
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Wczytuje zmiany TERC z pliku lub z treści XML i je zapisuje.
        /// </summary>
        /// <param name="xml">ścieżka do pliku lub treść XML</param>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool UpdateCheck(string xml, Session s)
        {
            // Returns false for blank input or when no change items deserialize.
            if (string.IsNullOrWhiteSpace(xml))
            {
                return false;
            }
            // A string shorter than 260 characters that names an existing file is replaced by that
            // file's text. Any file error is swallowed, and the string is then deserialized as XML
            // itself.
            if (xml.Length < 260)
            {
                try
                {
                    if (File.Exists(xml))
                    {
                        xml = File.ReadAllText(xml);
                    }
                }
                catch { }
            }

            var zmiany = XmlUtils.Deserialize<TercZmianyXml>(xml);
            if (zmiany == null || !(zmiany.Items?.Length > 0))
            {
                return false;
            }

            // Each item is applied exactly as in UpdateChanges: M and U close the old row, and M
            // and D add the new one.
            foreach (var i in zmiany.Items)
            {
                string krjPrzed = (i.WojPrzed + i.PowPrzed + i.GmiPrzed + i.RodzPrzed).Replace(@" ", "").Trim(new char[] { '\r', '\n', '\t', ' ' });
                string krj = (i.WojPo + i.PowPo + i.GmiPo + i.RodzPo).Replace(@" ", "").Trim(new char[] { '\r', '\n', '\t', ' ' });

                DateTime stanPo = DateTime.Parse(i.StanPo);
                DateTime.TryParse(i.StanPrzed, out DateTime stanPrzed);

                XPTerc lastUpdateObj = null;
                if ("MU".Contains(i.TypKorekty))
                {

                    var jest = GetByKod(krjPrzed, stanPo, s);
                    if (jest?.Count > 0 && i?.StanPrzed?.Length == 10)
                    {
                        lastUpdateObj = jest[0];
                        lastUpdateObj.AktywneDo = stanPo.AddDays(-1);
                        lastUpdateObj.UpdateNazwaIdx();
                        lastUpdateObj.Save();
                    }
                    else if (i.TypKorekty == "M")
                    {
                        var jestck = GetByKod(krjPrzed, stanPo.AddDays(-1), s);
                        if (!(jestck?.Count > 0))
                        {
                            FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Nie zmodyfikowano wpisu > " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(i) + " ");
                        }
                    }
                    else
                    {
                        FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Nie zmodyfikowano wpisu > " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(i) + " ");
                    }
                }

                if ("MD".Contains(i.TypKorekty))
                {
                    var xPTerc = new XPTerc(s);
                    xPTerc.AktywneOd = stanPo;
                    xPTerc.AktywneDo = DB.Vars.GetMaxDate();
                    xPTerc.StanNa = stanPo;
                    xPTerc.Kod = krj.Length > 0 ? krj : (lastUpdateObj?.Kod.Length > 0) ? lastUpdateObj.Kod : krjPrzed;
                    xPTerc.Nazwa = i.NazwaPo.Length > 0 ? i.NazwaPo : (lastUpdateObj?.Nazwa.Length > 0) ? lastUpdateObj.Nazwa : i.NazwaPrzed;
                    xPTerc.NazwaDod = i.NazwaDodatkowaPo.Length > 0 ? i.NazwaDodatkowaPo : (lastUpdateObj?.NazwaDod.Length > 0) ? lastUpdateObj.NazwaDod : i.NazwaDodatkowaPrzed;
                    xPTerc.UpdateNazwaIdx();
                    xPTerc.Save();

                    if (xPTerc.Kod.Length == 0 || xPTerc.Nazwa.Length == 0)
                    {
                        FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Dodano/zmodyfikowano błędny wpis wpisu > " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(i) + " ");
                    }
                }
            }


            return true;
        }

        /// <summary>
        /// Empties the table, then fills it from the CSV in Resources.XPTercUrzedowy, returning
        /// CsvToTable's result.
        /// </summary>
        public static bool LoadData(Session s)
        {
            XpoUtils.ClearTable<XPTerc>(s);
            return XpoUtils.CsvToTable<XPTerc>(Resources.XPTercUrzedowy, s);
        }

        /// <summary>
        /// Wczytuje TERC z zasobów i przepisuje gminy w opłatach na nowe TERC.
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool Update_4_1_13(Session s)
        {
            // Reloads the table first, so the GetByKod calls below search the resource data.
            LoadData(s);
            // Selects XPOplata records with either key set and a Czynnosc date on or after the
            // fixed cutoff.
            var dzialki = s.Query<XPOplata>().Where(oplata => (oplata.Id_edgminy_pcc > 0 || oplata.Id_edgminy_sd > 0) && oplata.Czynnosc.Data >= new DateTime(2016, 1, 1)).ToList();

            var log = "Aktualizacja TERC w opłatach ";
            var numers = dzialki?.Count ?? 0;
            FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Info, $"{log}- Start");
            FENLETEC.Classes.SimpleLogger.Logger.LogCnt(SimpleLogger.Logger.Level.Info, log, numers);

            // The same fields hold XPEdkodygmin keys on input and XPTerc Oid values on output, so
            // each value is read as an XPEdkodygmin key. The pcc field is handled first, then the
            // sd field.
            foreach (var oplata in dzialki)
            {
                if (oplata.Id_edgminy_pcc > 0)
                {
                    FENLETEC.Classes.XPO.Database.XPEdkodygmin xPEdkodygmin = s.GetObjectByKeyLong<XPEdkodygmin>(oplata.Id_edgminy_pcc);
                    if (xPEdkodygmin?.Id_edgminy > 0)
                    {
                        // Picks rows with the XPEdkodygmin Kod that are valid on the Czynnosc
                        // date. Because GetByKod sorts by StanNa first, Last takes the row with
                        // the latest StanNa.
                        var terc = GetByKod(xPEdkodygmin.Kod, oplata.Czynnosc.Data, s);
                        if (terc?.Count > 0)
                        {
                            FENLETEC.Classes.XPO.Database.XPTerc xPTercPCC = terc.Last();
                            oplata.Id_edgminy_pcc = xPTercPCC.Oid;
                        }
                        else
                        {
                            // Only the pcc field falls back to any row with that Kod regardless of
                            // date, and it logs an error when it does.
                            terc = GetByKod(xPEdkodygmin.Kod, s);
                            if (terc?.Count > 0)
                            {
                                var xPTercPCC = terc.Last();
                                oplata.Id_edgminy_pcc = xPTercPCC.Oid;
                                FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Żle przypisany TERC dla Gminy w opłacie na podstawie edkodgmin " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(oplata) + " ");
                            }
                            else
                            {
                                FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Brak TERC dla Gminy w opłacie na podstawie edkodgmin " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(oplata) + " ");
                            }
                        }
                    }
                    else
                    {
                        FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, $"Brak XPEdkodygmin dla {nameof(oplata.Id_edgminy_pcc)} {oplata.Id_edgminy_pcc} w opłacie na podstawie edkodgmin {FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(oplata) + " "}");
                    }
                }
                // The sd field uses the same date-bound lookup but has no fallback; a miss is only
                // logged.
                if (oplata.Id_edgminy_sd > 0)
                {
                    FENLETEC.Classes.XPO.Database.XPEdkodygmin xPEdkodygmin = s.GetObjectByKeyLong<XPEdkodygmin>(oplata.Id_edgminy_sd);
                    if (xPEdkodygmin?.Id_edgminy > 0)
                    {
                        var terc = GetByKod(xPEdkodygmin.Kod, oplata.Czynnosc.Data, s);
                        if (terc?.Count > 0)
                        {
                            FENLETEC.Classes.XPO.Database.XPTerc xPTercPCC = terc.Last();
                            oplata.Id_edgminy_sd = xPTercPCC.Oid;
                        }
                        else
                        {
                            FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Brak TERC dla Gminy w opłacie na podstawie edkodgmin " + FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(oplata) + " ");
                        }
                    }
                    else
                    {
                        FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, $"Brak XPEdkodygmin dla {nameof(oplata.Id_edgminy_sd)} {oplata.Id_edgminy_sd} w opłacie na podstawie edkodgmin {FENLETEC.Classes.Reflection.MemberUtils.PropertiesToString(oplata) + " "}");
                    }
                }

                FENLETEC.Classes.SimpleLogger.Logger.LogCnt(SimpleLogger.Logger.Level.Info, $"{log}", numers);
            }
            FENLETEC.Classes.SimpleLogger.Logger.LogCnt(SimpleLogger.Logger.Level.Info, $"{log}", 0);
            // Changes are saved once, after the loop, so the remap is stored only when the whole
            // loop finishes.
            s.Save(dzialki);
            FENLETEC.Classes.SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Info, $"{log}- Koniec");
            return true;
        }

        /// <summary>
        /// Exact Kod match over all rows, ordered by StanNa, then Nazwa, then Oid, so callers that
        /// take the last element get the latest StanNa.
        /// </summary>
        public static List<XPTerc> GetByKod(string kod, Session s)
        {
            return new XPCollection<XPTerc>(
                s,
                CriteriaOperator.Parse("[Kod] == ?", kod),
                new SortProperty("StanNa", SortingDirection.Ascending),
                new SortProperty("Nazwa", SortingDirection.Ascending),
                new SortProperty("Oid", SortingDirection.Ascending)
                ).ToList();
        }

        /// <summary>
        /// Same ordering, limited to rows valid on naDzien; Wojewodztwo, Powiat, the change
        /// importers and Update_4_1_13 use this form.
        /// </summary>
        public static List<XPTerc> GetByKod(String kod, DateTime naDzien, Session s)
        {
            return new XPCollection<XPTerc>(
                s,
                CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien) + " And [Kod] = ?", kod),
                new SortProperty("StanNa", SortingDirection.Ascending),
                new SortProperty("Nazwa", SortingDirection.Ascending),
                new SortProperty("Oid", SortingDirection.Ascending)
                ).ToList();
        }

        /// <summary>
        /// Contains match on Kod across all rows; an empty kod matches any non-null Kod.
        /// </summary>
        public static List<XPTerc> GetByKodLike(string kod, Session s)
        {
            return new XPCollection<XPTerc>(
                s,
                CriteriaOperator.Parse("[Kod] Like ?", "%" + kod + "%"),
                new SortProperty("StanNa", SortingDirection.Ascending),
                new SortProperty("Nazwa", SortingDirection.Ascending),
                new SortProperty("Oid", SortingDirection.Ascending)
                ).ToList();
        }

        /// <summary>
        /// Contains match limited to rows valid on naDzien, today when it is default. A call with
        /// only a code and a session binds to the overload above, so such a call is not limited by
        /// date.
        /// </summary>
        public static List<XPTerc> GetByKodLike(string kod, DateTime naDzien = default, Session s = null)
        {
            if (naDzien == default)
            {
                naDzien = DateTime.Now;
            }
            return new XPCollection<XPTerc>(
                s,
                CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien) + " And [Kod] Like ?", "%" + kod + "%"),
                new SortProperty("StanNa", SortingDirection.Ascending),
                new SortProperty("Nazwa", SortingDirection.Ascending),
                new SortProperty("Oid", SortingDirection.Ascending)
                ).ToList();
        }

        #endregion
        #region Baza(2.1.0) na Baza(2.7.21)

        /// <summary>
        /// Returns the current creation script, which is SQL_Create_3_0_0.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_3_0_0();
        }

        /// <summary>
        /// MySQL DDL for the mapped columns and the three indexes named in the attributes. Date
        /// columns default to Vars.MaxDate and text columns to empty strings.
        /// </summary>
        public static string[] SQL_Create_3_0_0()
        {
            return new string[] {
                "CREATE TABLE `terc` (" +
                "`id_terc` bigint(20) NOT NULL AUTO_INCREMENT," +
                "`kod` varchar(7) NOT NULL DEFAULT ''," +
                "`nazwa` varchar(100) NOT NULL DEFAULT ''," +
                "`nazwa_dod` varchar(100) NOT NULL DEFAULT ''," +
                "`stan_na` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                "`aktywne_od` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                "`aktywne_do` date NOT NULL DEFAULT '" + Vars.MaxDate + "'," +
                "`nazwaidx` varchar(255) NOT NULL DEFAULT ''," +
                "PRIMARY KEY (`id_terc`)," +
                "KEY `nazwa_idx` (`nazwa`)," +
                "KEY `nazwaidx` (`nazwaidx`)," +
                "KEY `kod_idx` (`kod`)" +
                ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COMMENT='Kody terytorialne TERYT';",
            };
        }

        /// <summary>
        /// Returns an array holding one empty string.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_10()
        {
            return new string[] {""
            };
        }

        /// <summary>
        /// Returns one ALTER statement for the kurs_euro table.
        /// </summary>
        public static string[] SQL_UpdateTo_2_7_21()
        {
            List<string> l = new List<string>(); l.Add("ALTER IGNORE TABLE kurs_euro ADD COLUMN usd DOUBLE AFTER wartosc");
            return l.ToArray();
        }

        #endregion
    }
}
