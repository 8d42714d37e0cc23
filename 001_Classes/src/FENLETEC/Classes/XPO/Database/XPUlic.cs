/*
 * Persists records made of a short Kod, KodTerc, KodSimc, RodzajUlicy, two name parts, a StanNa
 * date and a validity window AktywneOd–AktywneDo, and fills that table from XML or CSV imports.
 * Every query method except GetAll starts from the XpoUtils.Criteria.NaDzien date condition, adds
 * positional parameters, and returns a materialised list. The import methods first load all XPSimc
 * rows, and where needed the existing rows of this table, into memory. They derive each row's
 * NazwaIdx search text from its own fields plus the matching XPSimc NazwaIdx, and save through the
 * Session they are given. UpdateFirst wipes and refills the table, UpdateChanges closes matched
 * open rows and appends successor rows, and Update reopens rows whose Kod and NazwaIdx already
 * exist.
 */
#define SQLITE
#define MSSQL
#define ORACLE
#define POSTGRES
#define MYSQL



using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;

using FENLETEC.Classes.Xml;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Reflection;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.Teryt.Import.Ulic;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.Teryt.Import.UlicUrzedoweZmiany;

namespace FENLETEC.Classes.XPO.Database
{
        [Persistent("ulic")]
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    public class XPUlic : XPObject, XpoSqlI
    {
        public XPUlic(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Sets every string to empty because UpdateNazwaIdx and the import checks read .Length and
        /// would throw on the nulls a freshly constructed object holds. StanNa gets a fixed date,
        /// while both window bounds get DB.Vars.GetMaxDateTime(), so the default window starts and
        /// ends at the same value.
        /// </summary>
        public void InitDefault()
        {
            Kod = "";
            KodTerc = "";
            KodSimc = "";
            RodzajUlicy = "";
            Nazwa1 = "";
            Nazwa2 = "";
            StanNa = new DateTime(2022, 1, 1);
            AktywneOd = DB.Vars.GetMaxDateTime();
            AktywneDo = DB.Vars.GetMaxDateTime();
            NazwaIdx = "";
        }

        /// <summary>
        /// Each call evaluates NazwaId, which runs an XPSimc lookup, so displaying many objects
        /// issues one query per object.
        /// </summary>
        public override string ToString()
        {
            return NazwaId;
        }

        /// <summary>
        /// Builds NazwaIdx by appending, each after a space, Nazwa1, Nazwa2 and the matching XPSimc
        /// NazwaIdx to Kod. For example, Kod "0001", Nazwa1 "A", Nazwa2 "B" and an XPSimc NazwaIdx
        /// "X Y" give "0001 A B X Y". Passing a preloaded simcs list makes the lookup an in-memory
        /// Find, which is how the import loops avoid one query per row. Kod, Nazwa1, Nazwa2 and
        /// KodSimc must not be null.
        /// </summary>
        public virtual void UpdateNazwaIdx(List<XPSimc> simcs = null)
        {
            if (Kod.Length > 0)
            {
                NazwaIdx = Kod;
            }

            if (Nazwa1.Length > 0)
            {
                NazwaIdx = NazwaIdx + " " + Nazwa1;
            }

            if (Nazwa2.Length > 0)
            {
                NazwaIdx = NazwaIdx + " " + Nazwa2;
            }

            // Adds the XPSimc part only when KodSimc has exactly 7 characters. Any other length
            // leaves NazwaIdx without it.
            if (KodSimc.Length == 7)
            {
                if (simcs != null)
                {
                    XPSimc s = simcs.Find(x =>
                       x.Kod == KodSimc
                    );
                    if (s != null)
                    {
                        NazwaIdx = NazwaIdx + " " + s.NazwaIdx;
                    }
                }
                else
                {
                    // Without a list, the lookup is a query dated by this record's own AktywneDo,
                    // and only the first returned XPSimc is used.
                    List<XPSimc> si = XPSimc.GetByKod(KodSimc, AktywneDo, Session);
                    if (si?.Count > 0)
                    {
                        NazwaIdx = NazwaIdx + " " + si[0].NazwaIdx;
                    }
                }
            }
        }

        /// <summary>
        /// Returns every row, closed ones included, with no date filter or sort.
        /// </summary>
        public static List<XPUlic> GetAll(Session s)
        {
            return new XPCollection<XPUlic>(s).ToList();
        }
        /// <summary>
        /// Results are ordered by Nazwa1, then Nazwa2, with Oid and AktywneOd as tie-breakers, so
        /// rows with equal names keep a stable order.
        /// </summary>
        public static List<XPUlic> GetActive(DateTime aktywnoscNa, Session s)
        {
            return new XPCollection<XPUlic>(s,
                CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa)),
                new SortProperty("Nazwa1", SortingDirection.Ascending),
                new SortProperty("Nazwa2", SortingDirection.Ascending),
                new SortProperty("Oid", SortingDirection.Ascending),
                new SortProperty("AktywneOd", SortingDirection.Ascending)
                ).ToList();
        }
        /// <summary>
        /// A default (MinValue) date stands for "now". Each piece of names must appear in Kod,
        /// Nazwa1 or Nazwa2, and the pieces are combined with AND. For example, "ab:cd" requires
        /// both %ab% and %cd% to match one of the three columns.
        /// </summary>
        public static List<XPUlic> GetActive(string names = "", string terc = "", DateTime aktywnoscNa = new DateTime(), Session sesion = null)
        {
            if (aktywnoscNa == new DateTime())
            {
                aktywnoscNa = DateTime.Now;
            }
            // The split keeps empty pieces. An empty names string therefore yields one "%%"
            // pattern, and "a, b" yields "a", "" and "b".
            var skip = ", :".ToCharArray();
            var nms = names.Trim().Split(skip);
            var prms = new List<object>();
            string expr = XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa);
            // terc filters as a prefix, so a shorter code selects all KodTerc values that start
            // with it.
            if (terc?.Length > 0)
            {
                expr = expr + " && [KodTerc] like ?";
                prms.Add(terc + "%");
            }
            foreach (string n in nms)
            {
                // Each group adds three placeholders, so three copies of the same pattern are
                // pushed to keep parameters aligned with the ? marks.
                expr = expr + " && ([Kod] like ? Or [Nazwa1] like ? Or[Nazwa2] like ?)";
                string p = "%" + n + "%";
                prms.Add(p);
                prms.Add(p);
                prms.Add(p);
            }

            return new XPCollection<XPUlic>(sesion,
                    CriteriaOperator.Parse(expr, prms.ToArray()),
                    new SortProperty("Nazwa1", SortingDirection.Ascending),
                    new SortProperty("Nazwa2", SortingDirection.Ascending),
                    new SortProperty("Oid", SortingDirection.Ascending),
                    new SortProperty("AktywneOd", SortingDirection.Ascending)
                    ).ToList(); ;
        }

        /// <summary>
        /// Both codes must match exactly, and null codes are compared as empty strings. Sorting by
        /// StanNa first puts the earliest state at index 0.
        /// </summary>
        public static List<XPUlic> GetByKod(string kodUlic, string kodSimc, DateTime naDzien, Session s)
        {
            return new XPCollection<XPUlic>(s,
                CriteriaOperator.Parse(
                    XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien) +
                    " && [Kod] == ? && [KodSimc] == ?",
                    kodUlic ?? "", kodSimc ?? ""
                ),
                new SortProperty("StanNa", SortingDirection.Ascending),
                new SortProperty("Nazwa1", SortingDirection.Ascending),
                new SortProperty("Nazwa2", SortingDirection.Ascending),
                new SortProperty("Oid", SortingDirection.Ascending)
                ).ToList();
        }

        /// <summary>
        /// kod may match anywhere inside Kod, because it is wrapped in % on both sides.
        /// </summary>
        public static List<XPUlic> GetByKodLike(string kod, DateTime naDzien = new DateTime(), Session s = null)
        {
            if (naDzien == new DateTime())
            {
                naDzien = DateTime.Now;
            }
            return new XPCollection<XPUlic>(s,
                CriteriaOperator.Parse(
                    XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", naDzien) +
                    " And [Kod] Like ?",
                    "%" + kod + "%"
                ),
                new SortProperty("StanNa", SortingDirection.Ascending),
                new SortProperty("Nazwa1", SortingDirection.Ascending),
                new SortProperty("Nazwa2", SortingDirection.Ascending),
                new SortProperty("Oid", SortingDirection.Ascending)
                ).ToList();
        }

        /// <summary>
        /// Splits names on comma, space, semicolon or tab and drops tokens shorter than 2
        /// characters. The first remaining token must appear in Kod, Nazwa1 or Nazwa2, and every
        /// later token must appear in NazwaIdx. For example, "ab cd e" keeps "ab" and "cd", giving
        /// ([Kod] like '%ab%' Or …) &amp;&amp; ([NazwaIdx] like '%cd%').
        /// </summary>
        public static List<XPUlic> GetLike(string names, string kodSimc = "", DateTime aktywnoscNa = new DateTime(), Session s = null)
        {
            if (aktywnoscNa == new DateTime())
            {
                aktywnoscNa = DateTime.Now;
            }

            var skip = ", ;\t".ToCharArray();
            var nms = new List<string>(names.Trim().Split(skip, StringSplitOptions.RemoveEmptyEntries));
            // If every token is removed, only the date and the optional KodSimc conditions remain,
            // so all active rows are returned.
            nms.RemoveAll(x => x.Length < 2);

            var prms = new List<object>();
            string expr = XpoUtils.Criteria.NaDzien("AktywneOd", "AktywneDo", aktywnoscNa);
            if (kodSimc?.Length > 0)
            {
                // KodSimc here must match exactly, unlike the prefix match on terc in GetActive.
                expr = expr + " && [KodSimc] == ?";
                prms.Add(kodSimc);
            }
            if (nms.Count > 0)
            {
                expr =
                      expr +
                      " && ([Kod] like ? Or " +
                      "[Nazwa1] like ? Or [Nazwa2] like ?)";
                string p = "%" + nms[0] + "%";
                prms.Add(p);
                prms.Add(p);
                prms.Add(p);
                if (nms.Count > 1)
                {
                    expr += " && (";
                    string nExpr = "";
                    for (int i = 1; i < nms.Count; i++)
                    {
                        nExpr = nExpr + "[NazwaIdx] like ? && ";
                        prms.Add("%" + nms[i] + "%");
                    }
                    // The loop leaves a trailing " && ", and trimming spaces and ampersands from
                    // both ends removes it before the closing parenthesis.
                    expr = expr + nExpr.Trim(" &".ToCharArray());
                    expr += ")";
                }
            }
            // Any exception from parsing or running the query produces an empty list instead of
            // propagating.
            try
            {
                return new XPCollection<XPUlic>(s,
                            CriteriaOperator.Parse(expr, prms.ToArray()),
                            new SortProperty("Nazwa1", SortingDirection.Ascending),
                            new SortProperty("Oid", SortingDirection.Ascending),
                            new SortProperty("AktywneOd", SortingDirection.Ascending)
                            ).ToList();
            }
            catch (Exception) { };
            return new List<XPUlic>();
        }

        /// <summary>
        /// Replaces the whole table with the rows of the first deserialized item. Every row gets
        /// the same fixed StanNa and AktywneOd and an open-ended AktywneDo. Returns false without
        /// touching the table when the text is blank or the first item has no rows.
        /// </summary>
        public static bool UpdateFirst(string xmlString, Session s)
        {
            if (string.IsNullOrWhiteSpace(xmlString))
            {
                return false;
            }

            var allXPUlic = new List<XPUlic>();
            // This fixed date serves both as StanNa and as the start of every imported window.
            DateTime dataPoczatkowaSTANY = new DateTime(1999, 1, 1);

            UlicXml ulicXml = XmlUtils.Deserialize<UlicXml>(xmlString);
            if (ulicXml == null || !(ulicXml.Items[0]?.row?.Length > 0))
            {
                return false;
            }

            //Clear and reset table before import
            s.ExecuteNonQuery(XpoUtils.SQL(@"DELETE FROM {ulic}", new ValName[] { new ValName("XPUlic", "ulic") }));
            // Resetting the auto-increment counter after the delete makes the new Oids start again
            // from 1. The statement uses MySQL syntax.
            s.ExecuteNonQuery(XpoUtils.SQL(@"ALTER TABLE {ulic} AUTO_INCREMENT = 1", new ValName[] { new ValName("XPUlic", "ulic") }));

            var terc = XPTerc.GetAll(s);
            var simc = XPSimc.GetAll(s);
            var simcRodz = XPSimcRodz.GetAll(s);

            foreach (var row in ulicXml.Items[0].row)
            {
                XPUlic xpUlic = new XPUlic(s);
                xpUlic.StanNa = dataPoczatkowaSTANY;
                xpUlic.AktywneOd = dataPoczatkowaSTANY;
                // DB.Vars.GetMaxDate() marks an open row. UpdateChanges recognises open rows by
                // equality with this same value.
                xpUlic.AktywneDo = DB.Vars.GetMaxDate();

                xpUlic.Kod = row.SYM_UL;
                xpUlic.KodSimc = row.SYM;
                // KodTerc is the concatenation of the four row fields in this order, with no
                // separator.
                xpUlic.KodTerc = row.WOJ + row.POW + row.GMI + row.RODZ_GMI;
                xpUlic.RodzajUlicy = row.CECHA;
                xpUlic.Nazwa1 = row.NAZWA_1;
                xpUlic.Nazwa2 = row.NAZWA_2;
                // A row without Kod or KodSimc is logged and skipped, so it is neither indexed nor
                // saved.
                if (xpUlic.Kod.Length == 0 || xpUlic.KodSimc.Length == 0)
                {
                    Logger.Log(Logger.Level.Error, "Nie dodano wpisu > " + Reflection.MemberUtils.PropertiesToString(row) + " ");
                    continue;
                }
                xpUlic.UpdateNazwaIdx(simc);

                allXPUlic.Add(xpUlic);
                // Saving in batches of 1000 bounds the size of each save. The Save after the loop
                // writes the remainder, which may be empty.
                if (allXPUlic.Count >= 1000)
                {
                    s.Save(allXPUlic);
                    allXPUlic.Clear();
                }
            }

            s.Save(allXPUlic);
            return true;
        }

        /// <summary>
        /// Applies change entries to the in-memory copy of the whole table and saves everything
        /// once at the end. A change can close the current open row, append a successor row, or do
        /// both, depending on which letters TypKorekty contains. Returns false when the text is
        /// blank or has no entries.
        /// </summary>
        public static bool UpdateChanges(string text, Session s)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            string procName = "UpdateChanges XPUlic";

            UlicUrzedowyZmianyXml ulicUrzedowyZmianyXml = XmlUtils.Deserialize<UlicUrzedowyZmianyXml>(text);
            if (ulicUrzedowyZmianyXml == null || !(ulicUrzedowyZmianyXml.Items?.Length > 0))
            {
                Logger.Log(Logger.Level.Info, procName + " - Brak rekordów.");
                return false;
            }

            var cnt = ulicUrzedowyZmianyXml.Items.Length;
            Logger.LogCnt(Logger.Level.Info, procName, cnt);

            var terc = XPTerc.GetAll(s);
            var simc = XPSimc.GetAll(s);
            var simcRodz = XPSimcRodz.GetAll(s);
            var ulicSource = GetAll(s);

            foreach (var zmiana in ulicUrzedowyZmianyXml.Items)
            {
                // Builds the before and after KodTerc the same way the import does, then removes
                // spaces and trims line breaks and tabs, so padded XML values still compare equal
                // to stored codes.
                var tercPrzed = (zmiana.WojPrzed + zmiana.PowPrzed + zmiana.GmiPrzed + zmiana.RodzPrzed).Replace(" ", "").Trim("\r\n\t ".ToArray());
                var tercPo = (zmiana.WojPo + zmiana.PowPo + zmiana.GmiPo + zmiana.RodzPo).Replace(" ", "").Trim("\r\n\t ".ToArray());
                // DateTime.Parse uses the current culture. A value that does not parse throws and
                // ends the method before the final Save.
                DateTime stanNa = DateTime.Parse(zmiana.StanPo);

                //Finalizar Rekord (MZU--MZD)
                XPUlic ulic = null;
                // The check tests whether TypKorekty is a substring of "MZU". Single letters M, Z
                // or U select this branch, and a null TypKorekty throws.
                if ("MZU".Contains(zmiana.TypKorekty))
                {//ulice można usuwać lub zmieniać, punkty adresowe można zmieniać lub usunąć albo zostawić bez zmian
                    //Modificar ulic
                    var fL = ulicSource.FindAll(x =>
                        x?.Kod == zmiana.IdentyfikatorNazwyUlicyPrzed &&
                        x?.KodSimc == zmiana.IdentyfikatorMiejscowosciPrzed &&
                        x?.KodTerc == tercPrzed &&
                        x?.AktywneDo == DB.Vars.GetMaxDate()
                    );
                    // The exact match is accepted only when StanPrzed has exactly 10 characters.
                    // Otherwise the code falls through to the six-character fallback.
                    if (fL?.Count > 0 && zmiana?.StanPrzed?.Length == 10)
                    {
                        ulic = fL[0];
                        // Ending the old window the day before stanNa keeps the two windows from
                        // overlapping. For example, a change dated day D closes the old row on
                        // D−1, and the new row starts on D.
                        ulic.AktywneDo = stanNa.AddDays(-1);
                        ulic.UpdateNazwaIdx();
                    }
                    else
                    if (tercPrzed?.Length > 6)//ta opcja TYP
                    {
                        string tercPrzedNoTyp = tercPrzed.Substring(0, 6);

                        var fL2 = ulicSource.FindAll(x =>
                        x?.Kod == zmiana.IdentyfikatorNazwyUlicyPrzed &&
                        x?.KodSimc == zmiana.IdentyfikatorMiejscowosciPrzed &&
                        x?.KodTerc?.Contains(tercPrzedNoTyp) == true &&
                        x?.AktywneDo == DB.Vars.GetMaxDate()
                    );
                        if (fL2?.Count == 1)
                        {
                            ulic = fL2.First();
                            ulic.AktywneDo = stanNa.AddDays(-1);
                            ulic.UpdateNazwaIdx();
                        }
                        else
                        {
                            Logger.Log(Logger.Level.Error, "Nie zmodyfikowano wpisu > " + Reflection.MemberUtils.PropertiesToString(zmiana) + " ");
                        }
                    }
                }

                //Create new record (on Delete this is not executed)
                if ("MZD".Contains(zmiana.TypKorekty))
                {//miejscowości nie można zmieniać, punkty adresowe mogą od razu zmienić funkcję lub zostawić bez zmian

                    var a = new XPUlic(s);
                    var n = new XPUlic(s);
                    n.StanNa = stanNa;
                    n.AktywneOd = stanNa;
                    n.AktywneDo = DB.Vars.GetMaxDate();

                    // Each field takes the after value if it is present, then the value of the row
                    // just closed, then the before value. When no row was found, ulic is null and
                    // the chain goes straight to the before identifiers.
                    n.Kod = zmiana.IdentyfikatorNazwyUlicyPo?.Length > 0 ? zmiana.IdentyfikatorNazwyUlicyPo : ulic?.Kod?.Length > 0 ? ulic.Kod : zmiana?.IdentyfikatorNazwyUlicyPrzed ?? "";
                    n.KodSimc = zmiana.IdentyfikatorMiejscowosciPo?.Length > 0 ? zmiana.IdentyfikatorMiejscowosciPo : ulic?.KodSimc?.Length > 0 ? ulic.KodSimc : zmiana?.IdentyfikatorMiejscowosciPrzed ?? "";
                    n.KodTerc = tercPo.Length > 0 ? tercPo : ulic?.KodTerc.Length > 0 ? ulic.KodTerc : tercPrzed;
                    n.RodzajUlicy = zmiana.CechaPo?.Length > 0 ? zmiana.CechaPo : ulic?.RodzajUlicy.Length > 0 ? ulic.RodzajUlicy : "";
                    n.Nazwa1 = zmiana.Nazwa1Po?.Length > 0 ? zmiana.Nazwa1Po : ulic?.Nazwa1?.Length > 0 ? ulic.Nazwa1 : "";
                    n.Nazwa2 = zmiana.Nazwa2Po?.Length > 0 ? zmiana.Nazwa2Po : ulic?.Nazwa2?.Length > 0 ? ulic.Nazwa2 : "";
                    // A successor without Kod or KodTerc is logged and not added to ulicSource, so
                    // the final Save does not include it.
                    if (n.Kod.Length == 0 || n.KodTerc.Length == 0)
                    {
                        Logger.Log(Logger.Level.Error, "Nie zmodyfikowano wpisu > " + Reflection.MemberUtils.PropertiesToString(zmiana) + " ");
                    }
                    else
                    {
                        n.UpdateNazwaIdx(simc);
                        // Adding the new row to ulicSource lets later entries in the same file
                        // find and close it, because its AktywneDo equals GetMaxDate().
                        ulicSource.Add(n);
                    }
                }
                Logger.LogCnt(Logger.Level.Info, procName, cnt);
            }
            // The whole list is saved, untouched rows included, so the cost grows with the table
            // size rather than the number of changes.
            s.Save(ulicSource);
            return true;
        }

        /// <summary>
        /// For each item, parses its date and builds a candidate row for each of its rows. Existing
        /// rows with the same Kod and NazwaIdx are reopened and restamped. Otherwise the candidate
        /// is queued as a new row. Queued rows are saved in batches of 1000.
        /// </summary>
        public static bool Update(string text, Session s)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(text))
                {
                    return false;
                }

                UlicXml ulicXml = XmlUtils.Deserialize<UlicXml>(text);
                var simc = XPSimc.GetAll(s);

                if (ulicXml == null || !(ulicXml.Items?.Length > 0))
                {
                    return false;
                }

                DateTime stanNa = new DateTime(2013, 2, 14);

                var ulicSource = GetAll(s);
                var allUlic = new List<XPUlic>();
                foreach (var i in ulicXml.Items)
                {
                    // Each item carries its own date, which overwrites the initial value before
                    // any row is built.
                    stanNa = DateTime.Parse(i.date);
                    //Relaciona todas as ruas da fonte atual
                    foreach (var row in i.row)
                    {
                        XPUlic ulic = new XPUlic(s);
                        ulic.StanNa = stanNa;
                        // Every newly imported row gets this fixed AktywneOd, whatever the item's
                        // date.
                        ulic.AktywneOd = new DateTime(2013, 02, 28);
                        ulic.AktywneDo = DB.Vars.GetMaxDateTime();
                        ulic.Kod = row.SYM_UL;
                        ulic.KodTerc = row.WOJ + row.POW + row.GMI + row.RODZ_GMI;
                        ulic.KodSimc = row.SYM;
                        ulic.RodzajUlicy = row.CECHA;
                        ulic.Nazwa1 = row.NAZWA_1;
                        ulic.Nazwa2 = row.NAZWA_2;
                        ulic.UpdateNazwaIdx(simc);

                        // Matching compares the full NazwaIdx, which includes the XPSimc part, so
                        // a row whose names or KodSimc changed does not match and is added as new.
                        List<XPUlic> fL = ulicSource.FindAll(x => x.Kod == ulic.Kod)
                            .FindAll(x => x.NazwaIdx == ulic.NazwaIdx);
                        if (fL.Count > 0)
                        {
                            //ulic zmienion
                            foreach (XPUlic u in fL)
                            {
                                // Setting AktywneDo to DB.Vars.GetMaxDateTime() reopens a row that
                                // UpdateChanges may have closed, and StanNa takes the current
                                // item's date.
                                u.StanNa = stanNa;
                                u.AktywneDo = DB.Vars.GetMaxDateTime();
                                allUlic.Add(u);
                            }
                        }
                        else
                        {
                            //ulic nowy
                            allUlic.Add(ulic);
                        }

                        if (allUlic.Count >= 1000)
                        {
                          s.Save(allUlic);
                          allUlic.Clear();
                        }
                    }
                }

                s.Save(allUlic);
            }
            catch (Exception) { }

            return true;
        }

        public static bool Changes(string text, Session s)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Empties the table first and then fills it from the embedded XPUlicUrzedowy CSV resource.
        /// The result reports whether the load succeeded.
        /// </summary>
        public static bool LoadData(Session s)
        {
            XpoUtils.ClearTable<XPUlic>(s);
            return XpoUtils.CsvToTable<XPUlic>(Resources.XPUlicUrzedowy, s);
        }

        /// <summary>
        /// Joins Kod, RodzajUlicy, Nazwa1 and Nazwa2 with spaces, then adds " - " and the NazwaId
        /// of the first XPSimc found for KodSimc on this row's AktywneDo. StringUtils.RemDoubled is
        /// then applied with a space. The XPSimc query runs on every read.
        /// </summary>
        [NonPersistent]
        public string NazwaId
        {
            get
            {
                string[] ss = {
                    Kod, " ",
                    RodzajUlicy, " ",
                    Nazwa1, " ",
                    Nazwa2, " - ",
                    XPSimc.GetByKod(KodSimc, fAktywneDo, Session)?.FirstOrDefault()?.NazwaId
                };
                return StringUtils.RemDoubled(string.Concat(ss), ' ');
            }
        }

        /// <summary>
        /// New tables are created with the 4_1_14 layout, which includes the KodSimc index.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_14();
        }

        /// <summary>
        /// Defines the same table as the 4_1_14 layout but without the KodSimc index. All three
        /// date columns default to FENLETEC.DB.Vars.MaxDate.
        /// </summary>
        public static string[] SQL_Create_4_1_10()
        {//MyIsam
            return new string[]{
                    "CREATE TABLE `ulic` (" +
                    "`OID` int(11) NOT NULL AUTO_INCREMENT," +
                    "`Kod` varchar(7) NOT NULL DEFAULT ''," +
                    "`KodTerc` varchar(7) NOT NULL DEFAULT ''," +
                    "`KodSimc` varchar(7) NOT NULL DEFAULT ''," +
                    "`RodzajUlicy` varchar(5) NOT NULL DEFAULT ''," +
                    "`Nazwa1` varchar(100) NOT NULL DEFAULT ''," +
                    "`Nazwa2` varchar(100) NOT NULL DEFAULT ''," +
                    "`StanNa` date NOT NULL DEFAULT '" + FENLETEC.DB.Vars.MaxDate + "'," +
                    "`AktywneOd` date NOT NULL DEFAULT '" + FENLETEC.DB.Vars.MaxDate + "'," +
                    "`AktywneDo` date NOT NULL DEFAULT '" + FENLETEC.DB.Vars.MaxDate + "'," +
                    "`NazwaIdx` varchar(255) NOT NULL DEFAULT ''," +
                    "PRIMARY KEY (`OID`)," +
                    "KEY `Nazwa1_idx` (`Nazwa1`)," +
                    "KEY `Nazwa2_idx` (`Nazwa2`)," +
                    "KEY `NazwaIdx` (`NazwaIdx`)," +
                    "KEY `Kod_idx` (`Kod`)" +
                    ") ENGINE=MyISAM COLLATE='utf8_general_ci';"
            };
        }
        /// <summary>
        /// The index on KodSimc supports the exact KodSimc filters used in GetByKod and GetLike.
        /// </summary>
        public static string[] SQL_Create_4_1_14()
        {//MyIsam
            return new string[]{
                    "CREATE TABLE `ulic` (" +
                    "`OID` int(11) NOT NULL AUTO_INCREMENT," +
                    "`Kod` varchar(7) NOT NULL DEFAULT ''," +
                    "`KodTerc` varchar(7) NOT NULL DEFAULT ''," +
                    "`KodSimc` varchar(7) NOT NULL DEFAULT ''," +
                    "`RodzajUlicy` varchar(5) NOT NULL DEFAULT ''," +
                    "`Nazwa1` varchar(100) NOT NULL DEFAULT ''," +
                    "`Nazwa2` varchar(100) NOT NULL DEFAULT ''," +
                    "`StanNa` date NOT NULL DEFAULT '" + FENLETEC.DB.Vars.MaxDate + "'," +
                    "`AktywneOd` date NOT NULL DEFAULT '" + FENLETEC.DB.Vars.MaxDate + "'," +
                    "`AktywneDo` date NOT NULL DEFAULT '" + FENLETEC.DB.Vars.MaxDate + "'," +
                    "`NazwaIdx` varchar(255) NOT NULL DEFAULT ''," +
                    "PRIMARY KEY (`OID`)," +
                    "KEY `Nazwa1_idx` (`Nazwa1`)," +
                    "KEY `Nazwa2_idx` (`Nazwa2`)," +
                    "KEY `NazwaIdx` (`NazwaIdx`)," +
                    "KEY `Kod_idx` (`Kod`)," +
                    "KEY `KodSimc_Idx` (`KodSimc`)" +
                    ") ENGINE=MyISAM COLLATE='utf8_general_ci';"
            };
        }

        /// <summary>
        /// Brings a table created with the 4_1_10 layout up to the 4_1_14 layout by adding only the
        /// missing index. ALTER IGNORE is MySQL syntax.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_14()
        {
            return new string[]{
                "ALTER IGNORE TABLE ulic ADD KEY `KodSimc_Idx` (`KodSimc`)"
            };
        }
        /// <summary>
        /// The size of 7 matches the varchar(7) column in the table definitions.
        /// </summary>
        [Size(7)]
        public string Kod
        {
            get { return fKod; }
            set { SetPropertyValue("Kod", ref fKod, value); }
        }
        string fKod;
        [Size(7)]
        public string KodTerc
        {
            get { return fKodTerc; }
            set { SetPropertyValue("KodTerc", ref fKodTerc, value); }
        }
        string fKodTerc;
        [Size(7)]
        public string KodSimc
        {
            get { return fKodSimc; }
            set { SetPropertyValue("KodSimc", ref fKodSimc, value); }
        }
        string fKodSimc;
        [Size(5)]
        public string RodzajUlicy
        {
            get { return fRodzajUlicy; }
            set { SetPropertyValue("RodzajUlicy", ref fRodzajUlicy, value); }
        }
        string fRodzajUlicy;
        [Size(100)]
        public string Nazwa1
        {
            get { return fNazwa1; }
            set { SetPropertyValue("Nazwa1", ref fNazwa1, value); }
        }
        string fNazwa1;
        [Size(200)]
        public string Nazwa2
        {
            get { return fNazwa2; }
            set { SetPropertyValue("Nazwa2", ref fNazwa2, value); }
        }
        string fNazwa2;
        public DateTime StanNa
        {
            get { return fStanNa; }
            set { SetPropertyValue("StanNa", ref fStanNa, value); }
        }
        DateTime fStanNa;
        public DateTime AktywneOd
        {
            get { return fAktywneOd; }
            set { SetPropertyValue("AktywneOd", ref fAktywneOd, value); }
        }
        DateTime fAktywneOd;
        /// <summary>
        /// Open rows carry a maximum date here. UpdateChanges finds them by equality with
        /// DB.Vars.GetMaxDate(), while Update and InitDefault write DB.Vars.GetMaxDateTime().
        /// </summary>
        public DateTime AktywneDo
        {
            get { return fAktywneDo; }
            set { SetPropertyValue("AktywneDo", ref fAktywneDo, value); }
        }
        DateTime fAktywneDo;
        /// <summary>
        /// Derived text that UpdateNazwaIdx rebuilds. GetLike matches its second and later tokens
        /// against it, and Update uses it to match rows.
        /// </summary>
        [Size(255)]
        public string NazwaIdx
        {
            get { return fNazwaIdx; }
            set { SetPropertyValue("NazwaIdx", ref fNazwaIdx, value); }
        }
        string fNazwaIdx;
    }
}
