/*
 * Stores land-register department codes as NHibernate entities and loads them from a
 * semicolon-separated resource text. Each record has a code, address fields, a validity period
 * from AktywneOd to AktywneDo and a stored search string NazwaIdx, which is copied from the
 * computed NazwaId. Every query opens its own session and transaction. GetActive filters by a date
 * and by words matched against NazwaIdx, and the GetByKod variants filter by code with the newest
 * period first. Update parses the resource line by line, refreshes NazwaIdx and uses the private
 * date-bounded GetByKod to decide whether to insert a row or to close the current one and insert
 * its successor.
 */
using FENLETEC.DB;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static FENLETEC.Classes.FluNH.FluDB;
using FENLETEC.Classes.Properties;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Properties are virtual so NHibernate can substitute lazy-loading proxies. Each data-access
    /// method opens and disposes its own session, so returned entities are not attached to any open
    /// session.
    /// </summary>
    public class NumerWydzialuKW
    {
        /// <summary>
        /// Primary key. Its setter is protected, so code outside the class hierarchy cannot assign
        /// it; Save leaves the choice between insert and update to SaveOrUpdate.
        /// </summary>
        public virtual Int64 IdKodWydzialu { get; protected set; }

        /// <summary>
        /// Update matches rows on this code and skips a parsed row whose code is empty. The table
        /// definition stores it as an indexed CHAR(4).
        /// </summary>
        public virtual string Kod { get; set; }
        /// <summary>
        /// Num1 and Num2 are filled from the second and third resource columns; a value that does
        /// not parse as an integer leaves 0.
        /// </summary>
        public virtual int Num1 { get; set; }
        public virtual int Num2 { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string Ulica { get; set; }
        public virtual string NrDomu { get; set; }
        public virtual string NrLokalu { get; set; }
        public virtual string Miasto { get; set; }

        /// <summary>
        /// Dla księgi wieczystej data ustnowienia, dla wydziału: KP - kod wydziału, która wcześniej odpowiadała za wydział obecny.
        /// </summary>
        public virtual string KodPocztowy { get; set; }

        /// <summary>
        /// Dla ksiegi wieczystej KP-miasto wydziału w którym znajduje się KW
        /// </summary>
        public virtual string Miasto2 { get; set; }

        /// <summary>
        /// Appears in parentheses inside NazwaId, so it becomes part of the searchable NazwaIdx
        /// text.
        /// </summary>
        public virtual string NumerRzymski { get; set; }

        /// <summary>
        /// dla ksiąg wieczystych, NumerId, w starym systemie odpowiada za pierwsze 3 cyfry NumeruKW
        /// </summary>
        public virtual int NumerId { get; set; }

        /// <summary>
        /// The validity period is inclusive at both ends in GetActive and in the private GetByKod:
        /// a row counts as active on day D when AktywneOd &lt;= D &lt;= AktywneDo.
        /// </summary>
        public virtual DateTime AktywneOd { get; set; }
        public virtual DateTime AktywneDo { get; set; }

        /// <summary>
        /// GetActive searches this stored copy of NazwaId. It changes only through UpdateNazwaIdx,
        /// so editing Nazwa, NumerRzymski, Miasto or Kod without calling it leaves searches
        /// matching the old text.
        /// </summary>
        public virtual string NazwaIdx { get; set; }
        public virtual string NazwaId
        {
            get
            {
                // Example: Nazwa "Sąd", NumerRzymski "II", Miasto "M" and Kod "AB1C" give " Sąd
                // (II) M AB1C", with a leading space.
                return " " + Nazwa + " (" + NumerRzymski + ") " + Miasto + " " + Kod;
            }
        }
        /// <summary>
        /// Sets every string property except Ulica to an empty string, so a new instance built
        /// without Update columns still has a null Ulica.
        /// </summary>
        public NumerWydzialuKW()
        {
            NazwaIdx = "";
            // AktywneDo starts equal to AktywneOd, so an instance whose dates are never set is
            // active only at that single minimum value.
            AktywneOd = Vars.GetMinDateTime();
            AktywneDo = this.AktywneOd;
            Kod = "";
            KodPocztowy = "";
            Miasto = "";
            Miasto2 = "";
            Nazwa = "";
            NazwaIdx = "";
            NrDomu = "";
            NrLokalu = "";
            NumerRzymski = "";
        }

        /// <summary>
        /// Call this after changing any NazwaId part and before Save, as Update does; otherwise the
        /// change never reaches NazwaIdx.
        /// </summary>
        public virtual void UpdateNazwaIdx()
        {
            NazwaIdx = NazwaId;
        }
        /// <summary>
        /// Commits in a fresh session on every call, so each save is persisted independently.
        /// Update relies on this when it saves the closed predecessor and the new row as two
        /// separate commits.
        /// </summary>
        public virtual void Save()
        {
            using (ISession session = NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    session.SaveOrUpdate(this);
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Returns null when no row has the given key, as ISession.Get does.
        /// </summary>
        public static NumerWydzialuKW GetById(long ideDGminy)
        {
            NumerWydzialuKW urzad = null;
            using (ISession session = NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    urzad = session.Get<NumerWydzialuKW>(ideDGminy);
                }
            }
            return urzad;
        }


        /// <summary>
        /// Pobiera wszystkie zapisy numerów wydziałów ksiąg wieczystych
        /// </summary>
        /// <returns></returns>
        public static List<NumerWydzialuKW> GetAll()
        {
            List<NumerWydzialuKW> lM = null;
            using (ISession session = NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    // The list from NHibernate is converted with as, which yields null if the
                    // returned IList is not a List<NumerWydzialuKW>; the other queries convert the
                    // same way.
                    lM = session.CreateCriteria(typeof(NumerWydzialuKW))
                    .List<NumerWydzialuKW>() as List<NumerWydzialuKW>;
                }
            }
            return lM;
        }



        /// <summary>
        /// Zwraca kody wydziałów, które w danym okresie czasu są aktywne
        /// </summary>
        /// <param name="aktywnoscNa"></param>
        /// <returns></returns>
        public static List<NumerWydzialuKW> GetActive(DateTime aktywnoscNa)
        {
            // An empty filter becomes the single pattern "%%", so only the date condition and a
            // non-null NazwaIdx narrow the result.
            return GetActive(aktywnoscNa, "");
        }

        /// <summary>
        /// Zwraca kody wydziałów, które w danym okresie czasu są aktywne, wg. danych tekstowych (AND)
        /// </summary>
        /// <param name="aktywnoscNa"></param>
        /// <returns></returns>
        public static List<NumerWydzialuKW> GetActive(DateTime aktywnoscNa, string txt)
        {
            // Splits on comma, space and semicolon, and a null txt throws here. Consecutive
            // separators or an empty txt produce empty tokens whose pattern "%%" does not narrow
            // the search.
            string[] tb = txt.Trim().Split(',', ' ', ';');
            IList<NumerWydzialuKW> lM = null;
            using (ISession session = NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    ICriteria criteria = session.CreateCriteria(typeof(NumerWydzialuKW));
                    Disjunction or;
                    Conjunction and = NHibernate.Criterion.Restrictions.Conjunction();
                    
                    // Each token gets its own one-member disjunction, and all of them are joined
                    // with AND, so every token must occur somewhere in NazwaIdx. Example: "Sąd II"
                    // becomes NazwaIdx LIKE '%Sąd%' AND NazwaIdx LIKE '%II%'.
                    foreach(string sCriteria in tb)
                    {
                        or = NHibernate.Criterion.Restrictions.Disjunction();
                        // Tokens enter the pattern unescaped, so a % or _ in txt acts as a LIKE
                        // wildcard.
                        string query = string.Format("%{0}%", sCriteria);
                        or.Add(NHibernate.Criterion.Restrictions.Like("NazwaIdx", query));
                        and.Add(or);
                    }
                    if (tb.Length > 0)
                        criteria.Add(and);

                    // Keeps only rows whose period contains aktywnoscNa, with both bounds
                    // inclusive.
                    criteria.Add(Restrictions.Ge("AktywneDo", aktywnoscNa));
                    criteria.Add(Restrictions.Le("AktywneOd", aktywnoscNa));
                    lM = criteria.List<NumerWydzialuKW>();
                }
            }
            return lM as List<NumerWydzialuKW>;
        }
        public static bool UpdateAllNazwaIdx()
        {
            return true;
        }
        /// <summary>
        /// Returns true whether or not anything was saved, including when the resource text is
        /// blank or an exception stops the loop.
        /// </summary>
        public static bool Update()
        {
            // Each line holds semicolon-separated fields: 0 Kod, 1–2 Num1/Num2, 3 Nazwa, 4 Ulica,
            // 5 NrDomu, 6 NrLokalu, 7 Miasto, 8 KodPocztowy, 9 Miasto2, 10–11 AktywneOd/AktywneDo,
            // 12 NumerRzymski, 13 NumerId. Missing trailing columns keep the constructor defaults.
            string stringTextArray = FENLETEC.Classes.Properties.Resources.SLOWWKW;
            if (!string.IsNullOrWhiteSpace(stringTextArray))
            {
                StringReader sr = new StringReader(stringTextArray);
                // The first line is read and discarded; data starts on the second line.
                string line = sr.ReadLine();
                line = sr.ReadLine();
                string[] ss = new string[0];
                if (line != null)
                    ss = line.Split(';');

                NumerWydzialuKW numer = new NumerWydzialuKW();
                try
                {
                    // The loop ends only when ReadLine returns null. A blank line still splits
                    // into one empty field, gives an empty Kod and is skipped without ending the
                    // loop.
                    while (ss.Length > 0)
                    {
                        numer = new NumerWydzialuKW();
                        int d = 0;
                        DateTime dt = Vars.GetMinDateTime();
                        numer.Kod = ss[0].Trim();
                        if (ss.Length > 1 && int.TryParse(ss[1].Trim(), out d))
                            numer.Num1 = d;
                        if (ss.Length > 2)
                        {
                            d = 0;
                            if (int.TryParse(ss[2].Trim(), out d))
                                numer.Num2 = d;
                        }
                        if (ss.Length > 3)
                            numer.Nazwa = ss[3].Trim();
                        if (ss.Length > 4)
                            numer.Ulica = ss[4].Trim();
                        if (ss.Length > 5)
                            numer.NrDomu = ss[5].Trim();
                        if (ss.Length > 6)
                        {
                            numer.NrLokalu = ss[6].Trim();
                            // A literal NULL, in any letter case, is stored as an empty NrLokalu.
                            if (numer.NrLokalu.ToUpper().Trim() == "NULL")
                                numer.NrLokalu = "";
                        }
                        if (ss.Length > 7)
                            numer.Miasto = ss[7].Trim();
                        if (ss.Length > 8)
                            numer.KodPocztowy = ss[8].Trim();
                        if (ss.Length > 9)
                            numer.Miasto2 = ss[9].Trim();
                        // DateTime.TryParse follows the current culture. An unparsable date keeps
                        // the constructor value, so if both dates fail, AktywneDo equals
                        // AktywneOd.
                        if (ss.Length > 10 && DateTime.TryParse(ss[10].Trim(), out dt))
                            numer.AktywneOd = dt;
                        if (ss.Length > 11 && DateTime.TryParse(ss[11].Trim(), out dt))
                            numer.AktywneDo = dt;
                        if (ss.Length > 12)
                            numer.NumerRzymski = ss[12].Trim();
                        if (ss.Length > 13)
                        {
                            d = 0;
                            if (int.TryParse(ss[13].Trim(), out d))
                                numer.NumerId = d;
                        }
                        // NazwaIdx is built before any Save so the stored row can be found by
                        // GetActive.
                        numer.UpdateNazwaIdx();
                        if (numer.Kod.Length > 0)
                        {

                            // Looks only for rows with the same Kod that are active at this
                            // moment, newest AktywneOd first, so only lwk[0] is compared.
                            List<NumerWydzialuKW> lwk = GetByKod(numer.Kod, DateTime.Now);
                            if (lwk.Count > 0)
                            {
                                // An active code is replaced only when the new row starts strictly
                                // inside that row's period; the old row is then closed on the
                                // previous day and both rows are saved. Example: the old period
                                // spans days 1 to 100 and the new AktywneOd is day 40, so the old
                                // AktywneDo becomes day 39. Loading the same data again gives an
                                // equal AktywneOd, so nothing is saved.
                                if (numer.AktywneOd > lwk[0].AktywneOd && numer.AktywneOd < lwk[0].AktywneDo)
                                {
                                    lwk[0].AktywneDo = numer.AktywneOd.AddDays(-1);
                                    lwk[0].Save();
                                    numer.Save();
                                }
                            }
                            else
                            {
                                // No row with this Kod is active now, so the parsed row is
                                // inserted; rows with this Kod whose periods have ended are not
                                // consulted.
                                numer.Save();
                            }
                        }



                        ss = new string[0];
                        line = sr.ReadLine();
                        if (line != null)
                            ss = line.Split(';');
                        else
                            ss = new string[0];
                    }
                }
                catch (Exception)
                {
                }
            }
            // Rows saved before an exception stay committed, because each Save commits on its own,
            // but the remaining lines are not processed.
            return true;
        }
        /// <summary>
        /// Returns every row with exactly this Kod, whatever its period, newest AktywneOd first.
        /// </summary>
        public static List<NumerWydzialuKW> GetByKod(string kod)
        {
            List<NumerWydzialuKW> lM = null;
            using (ISession session = NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    lM = session.QueryOver<NumerWydzialuKW>()
                    .Where(x => x.Kod == kod)
                    .OrderBy(x => x.AktywneOd).Desc
                    .List() as List<NumerWydzialuKW>;
                }
            }
            return lM as List<NumerWydzialuKW>;
        }

        /// <summary>
        /// kod is used as a LIKE pattern without added wildcards, so the caller supplies % or _;
        /// without them the match works like equality. Order("AktywneOd", false) sorts newest
        /// first.
        /// </summary>
        public static List<NumerWydzialuKW> GetByKodLike(string kod)
        {
            List<NumerWydzialuKW> lM = null;
            using (ISession session = NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    ICriteria criteria = session.CreateCriteria(typeof(NumerWydzialuKW));
                    criteria.Add(NHibernate.Criterion.Restrictions.Like("Kod", kod));
                    criteria.AddOrder(new NHibernate.Criterion.Order("AktywneOd", false));
                    lM = criteria.List<NumerWydzialuKW>() as List<NumerWydzialuKW>;
                }
            }
            return lM as List<NumerWydzialuKW>;
        }

        /// <summary>
        /// Returns rows with exactly this Kod whose inclusive period contains naDzien, newest
        /// first; Update passes DateTime.Now.
        /// </summary>
        private static List<NumerWydzialuKW> GetByKod(string kod, DateTime naDzien)
        {
            List<NumerWydzialuKW> lM = null;
            using (ISession session = NotarisFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transaction = session.BeginTransaction())
                {
                    lM = session.QueryOver<NumerWydzialuKW>()
                    .Where(x => x.Kod == kod)
                    .And(x => x.AktywneDo >= naDzien)
                    .And(x => x.AktywneOd <= naDzien)
                    .OrderBy(x => x.AktywneOd).Desc
                    .List() as List<NumerWydzialuKW>;
                }
            }
            return lM as List<NumerWydzialuKW>;
        }


        /// <summary>
        /// Only returns the MySQL statement text and runs nothing. IF NOT EXISTS leaves an existing
        /// table unchanged, and Kod and NazwaIdx are indexed for the lookups above.
        /// </summary>
        public static string Query_CreateTeable()
        {
            return "CREATE TABLE IF NOT EXISTS `numerwydzialukw` (" +
            " `Id_KoduWydzialu` BIGINT(20) NOT NULL AUTO_INCREMENT," +
            " `Kod` CHAR(4) NOT NULL DEFAULT ''," +
            " `Num1` INT NULL," +
            " `Num2` INT NULL," +
            " `Nazwa` VARCHAR(200) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " `Ulica` VARCHAR(50) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " `NrDomu` VARCHAR(10) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " `NrLokalu` VARCHAR(10) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " `Miasto` VARCHAR(50) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " `KodPocztowy` VARCHAR(10) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " `Miasto2` VARCHAR(50) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " `NumerRzymski` VARCHAR(6) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " `NumerId` BIGINT(20) NULL," +
            " `AktywneOd` DATE NOT NULL DEFAULT '1000-01-01'," +
            " `AktywneDo` DATE NOT NULL DEFAULT '9999-12-31'," +
            " `NazwaIdx` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci'," +
            " PRIMARY KEY (`Id_KoduWydzialu`), INDEX `Kod` (`Kod`), INDEX `NazwaIdx` (`NazwaIdx`) )" +
            " COMMENT='Numery (kody) wydziałów ksiąg wieczystych' COLLATE='utf8_polish_ci' ENGINE=MyISAM;";
        }
    }
}
