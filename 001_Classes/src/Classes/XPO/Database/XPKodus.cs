/*
 * Stores code rows, each with a name and a validity window from Aktywne_od to Aktywne_do, through
 * XPO, and offers static lookups that keep only the rows active on a given day. One lookup
 * overload goes through an NHibernate session instead of XPO. Import and update routines read
 * xs:enumeration elements from XML text held in resources. Update keeps history: when a code's
 * name changes, it ends the code's open row on the day before the new start and adds a new row.
 * Update_4_1_11 and Update_4_1_13 fill KodGIIF from the "nrSekwJs" dictionary entry, by exact name
 * or by the nearest Levenshtein match, and SQL_Create returns MySQL DDL for the same table.
 */
using static FENLETEC.Classes.FluNH.FluDB;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
namespace FENLETEC.Classes.XPO.Database
{
  [Persistent("kodus")]
  public class XPKodus : XPLiteObject, XpoSqlI
  {
    private long fOid;
    private string fKod;
    private string fNazwa;
    private DateTime fStan_na;
    private DateTime fAktywne_od;
    private DateTime fAktywne_do;
    private string fKodGIIF;

    [Key(true)]
    [Persistent("kodus_id")]
    public long Oid
    {
      get => this.fOid;
      set => this.SetPropertyValue<long>("Oid", ref this.fOid, value);
    }

    [Indexed(Name = "kod")]
    [Size(6)]
    [Persistent("kod")]
    public string Kod
    {
      get => this.fKod;
      set => this.SetPropertyValue<string>("Kod", ref this.fKod, value);
    }

    [Indexed(Name = "nazwa")]
    [Size(255)]
    [Persistent("nazwa")]
    public string Nazwa
    {
      get => this.fNazwa;
      set => this.SetPropertyValue<string>("Nazwa", ref this.fNazwa, value);
    }

    [Persistent("stan_na")]
    public DateTime Stan_na
    {
      get => this.fStan_na;
      set => this.SetPropertyValue<DateTime>("Stan_na", ref this.fStan_na, value);
    }

    [Persistent("aktywne_od")]
    public DateTime Aktywne_od
    {
      get => this.fAktywne_od;
      set => this.SetPropertyValue<DateTime>("Aktywne_od", ref this.fAktywne_od, value);
    }

    [Persistent("aktywne_do")]
    public DateTime Aktywne_do
    {
      get => this.fAktywne_do;
      set => this.SetPropertyValue<DateTime>("Aktywne_do", ref this.fAktywne_do, value);
    }

    [Size(6)]
    [Persistent("kodGIIF")]
    public string KodGIIF
    {
      get => this.fKodGIIF;
      set => this.SetPropertyValue<string>("KodGIIF", ref this.fKodGIIF, value);
    }

    public XPKodus(Session session)
      : base(session)
    {
    }

    /// <summary>
    /// Joins code and name with one space, so Kod "AB" and Nazwa "X" give "AB X".
    /// </summary>
    public virtual string NazwaId => this.Kod + " " + this.Nazwa;

    public override void AfterConstruction()
    {
      base.AfterConstruction();
    }

    /// <summary>
    /// Loads every row into memory, with no filter and no sort; Update and both Update_4_1_x
    /// routines work on this full list.
    /// </summary>
    public static List<XPKodus> GetAll(Session s)
    {
      return new XPCollection<XPKodus>(s).ToList<XPKodus>();
    }

    public static List<XPKodus> GetActive(DateTime aktywnoscNa, Session s)
    {
      // Filters with the criterion XpoUtils.Criteria.NaDzien builds from the two boundary
      // properties and aktywnoscNa, then orders by name, Oid and start date.
      return new XPCollection<XPKodus>(s, CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("Aktywne_od", "Aktywne_do", aktywnoscNa), Array.Empty<object>()), new SortProperty[3]
      {
        new SortProperty("Nazwa", SortingDirection.Ascending),
        new SortProperty("Oid", SortingDirection.Ascending),
        new SortProperty("Aktywne_od", SortingDirection.Ascending)
      }).ToList<XPKodus>();
    }

    public static List<XPKodus> GetActive(DateTime aktywnoscNa)
    {
      List<XPKodus> xpKodusList = (List<XPKodus>) null;
      // Uses its own NHibernate session and transaction from NotarisFDB.SesionFactory rather than
      // an XPO session. A row qualifies when Aktywne_od <= aktywnoscNa <= Aktywne_do, with both
      // ends inclusive.
      using (ISession session = NotarisFDB.SesionFactory.OpenSession())
      {
        using (session.BeginTransaction())
          xpKodusList = (List<XPKodus>) session.QueryOver<XPKodus>().Where(a => a.Aktywne_od <= aktywnoscNa).And(b => b.Aktywne_do >= aktywnoscNa).List();
      }
      return xpKodusList;
    }

    public static List<XPKodus> GetActive(
      string names = "",
      DateTime aktywnoscNa = default (DateTime),
      Session s = null)
    {
      // The default DateTime (DateTime.MinValue) means no date was given, and it is replaced by
      // the current time.
      if (aktywnoscNa == new DateTime())
        aktywnoscNa = DateTime.Now;
      // Splits names on comma, space and colon and drops empty pieces; every piece must occur in
      // Nazwa or in Kod, so the pieces combine with AND.
      string[] strArray = names.Trim().Split(", :".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
      string str2 = "(";
      List<object> parameters = new List<object>();
      foreach (string str3 in strArray)
      {
        str2 = str2 + "And ([Nazwa] like ? Or [Kod] like ? )";
        parameters.Add("%" + str3 + "%");
        parameters.Add("%" + str3 + "%");
      }
      // For "ab, 12" the loop builds "(And (...)And (...)", and Replace turns the leading "(And"
      // into "(". The parameters are "%ab%", "%ab%", "%12%", "%12%", in the order of the ? marks.
      // With no pieces the filter is just True.
      string str4 = strArray.Length > 0 ? str2.Replace("(And", "(") + ") " : "True";
      return new XPCollection<XPKodus>(s, CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien("Aktywne_od", "Aktywne_do", aktywnoscNa) + " && " + str4, parameters.ToArray()), new SortProperty[3]
      {
        new SortProperty("Kod", SortingDirection.Ascending),
        new SortProperty("Nazwa", SortingDirection.Ascending),
        new SortProperty("Oid", SortingDirection.Ascending)
      }).ToList<XPKodus>();
    }

    public static List<XPKodus> GetByKod(string kod, DateTime naDzien, Session s)
    {
      // Matches Kod exactly among the rows active on naDzien; if intervals overlap, several rows
      // come back, sorted by Stan_na first.
      return new XPCollection<XPKodus>(s, CriteriaOperator.Parse("[Kod] == ? && " + XpoUtils.Criteria.NaDzien("Aktywne_od", "Aktywne_do", naDzien), new object[] { kod }), new SortProperty[3]
      {
        new SortProperty("Stan_na", SortingDirection.Ascending),
        new SortProperty("Nazwa", SortingDirection.Ascending),
        new SortProperty("Kod", SortingDirection.Ascending)
      }).ToList<XPKodus>();
    }

    /// <summary>
    /// Adds one row per xs:enumeration element: the element text becomes Nazwa and its value
    /// attribute becomes Kod. Each row starts on a fixed date, ends at Vars.GetMaxDateTime() and
    /// gets KodGIIF "000". Existing rows are not looked at, so each run adds a full set. Blank text
    /// saves nothing, and the result is true either way.
    /// </summary>
    public static bool ImportUS(string text, Session session)
    {
      if (!string.IsNullOrWhiteSpace(text))
      {
        foreach (XElement element in XDocument.Load((System.IO.TextReader) new System.IO.StringReader(text)).Descendants((XName) ("{http://www.w3.org/2001/XMLSchema}" + "enumeration")))
        {
          new XPKodus(session)
          {
            Nazwa = element.Value,
            Kod = element.Attribute((XName) "value").Value,
            Stan_na = new DateTime(2015, 1, 1),
            Aktywne_od = new DateTime(2015, 1, 1),
            Aktywne_do = Vars.GetMaxDateTime(),
            KodGIIF = "000"
          }.Save();
        }
      }
      return true;
    }

    /// <summary>
    /// Treats rows whose Aktywne_do equals Vars.GetMaxDate() as the current version of a code. A
    /// Kod with no current row gets a new row, and a current row with the same Nazwa leaves things
    /// unchanged without queuing the new object. Otherwise every current row of that Kod ends at od
    /// minus one day and a new row from od is queued, so with od = D the old row ends at D-1. Rows
    /// queued during this call are not in the list read beforehand.
    /// </summary>
    public static bool Update(string text, DateTime od, Session s)
    {
      if (!string.IsNullOrWhiteSpace(text))
      {
        List<XPKodus> xpKodusList1 = new List<XPKodus>();
        List<XPKodus> all = XPKodus.GetAll(s);
        foreach (XElement element in XDocument.Load((System.IO.TextReader) new System.IO.StringReader(text)).Descendants((XName) ("{http://www.w3.org/2001/XMLSchema}" + "enumeration")))
        {
          XPKodus xpKodus1 = new XPKodus(s);
          xpKodus1.Nazwa = element.Value;
          xpKodus1.Kod = element.Attribute((XName) "value").Value;
          xpKodus1.Stan_na = od;
          xpKodus1.Aktywne_od = od;
          xpKodus1.Aktywne_do = Vars.GetMaxDate();
          xpKodus1.KodGIIF = "0000";
          XPKodus x = xpKodus1;
          List<XPKodus> xpKodusList2 = all.FindAll((Predicate<XPKodus>) (x1 => x1.Kod == x.Kod && x1.Aktywne_do == Vars.GetMaxDate()));
          if (xpKodusList2?.Count > 0)
          {
            if (!(xpKodusList2.FindAll((Predicate<XPKodus>) (x1 =>
            {
              string nazwa = x1.Nazwa;
              string nazwa2 = x.Nazwa;
              return nazwa == nazwa2;
            }))?.Count > 0))
            {
              foreach (XPKodus xpKodus2 in xpKodusList2)
              {
                xpKodus2.Aktywne_do = od.AddDays(-1.0);
                xpKodusList1.Add(xpKodus2);
              }
              x.Aktywne_od = od;
              xpKodusList1.Add(x);
            }
          }
          else
            xpKodusList1.Add(x);
          // Pending objects are saved in batches of 1000, and whatever remains is saved after the
          // loop.
          if (xpKodusList1.Count >= 1000)
          {
            s.Save((ICollection) xpKodusList1);
            xpKodusList1.Clear();
          }
        }
        s.Save((ICollection) xpKodusList1);
      }
      return true;
    }

    /// <summary>
    /// Applies the bundled lists in this order, each with its own start date; the order matters
    /// because each Update call closes the rows the previous call left open.
    /// </summary>
    public static bool UpdateFromServer(Session s)
    {
      XPKodus.Update(Resources.mf20110621eDDefinicjeTypyKodyUrzedowSkarbowych_v3_0E, new DateTime(2015, 1, 1), s);
      XPKodus.Update(Resources.KodyUrzedowSkarbowych_v4_0E, new DateTime(2016, 1, 25), s);
      XPKodus.Update(Resources.KodyUrzedowSkarbowych_v5_0E, new DateTime(2018, 8, 24), s);
      XPKodus.Update(Resources.KodyUrzedowSkarbowych_v6_0E, new DateTime(2020, 3, 11), s);
      XPKodus.Update(Resources.KodyUrzedowSkarbowych_v7_0E, new DateTime(2021, 6, 8), s);
      return true;
    }

    public static bool ImportFromServer(Session session)
    {
      // Fills the table only from the list that UpdateFromServer applies last, with no earlier
      // history.
      XPKodus.ImportUS(Resources.KodyUrzedowSkarbowych_v7_0E, session);
      return true;
    }

    /// <summary>
    /// Returns without changes when there is no "nrSekwJs" entry or it has no values; a null Values
    /// list counts as empty. Each row takes ValueO from the value with the same name, or else from
    /// the value whose name has the smallest LevenshteinLen to Nazwa, taking the first in list
    /// order on ties. The result is cut to 4 characters, so "12345" gives "1234".
    /// </summary>
    public static void Update_4_1_11(Session s)
    {
      DictElement dictElement1 = GiiFDict.Notarialny.List.Find((Predicate<DictElement>) (x => x.Typ == "nrSekwJs"));
      if (dictElement1 == null)
        return;
      int? count = dictElement1.Values?.Count;
      int num = 0;
      if (!(count.GetValueOrDefault() > num & count.HasValue))
        return;
      foreach (XPKodus xpKodus in XPKodus.GetAll(s))
      {
        XPKodus k = xpKodus;
        ValueDesc valueDesc = dictElement1.Values.Find((Predicate<ValueDesc>) (x => x.Name == k.Nazwa));
        // The lifted comparison is false when no value matched, so a missing match goes to the
        // nearest-name branch.
        if (valueDesc?.Name.Length > 0)
        {
          k.KodGIIF = valueDesc.ValueO.ToString();
          if (k.KodGIIF.Length > 4)
            k.KodGIIF = k.KodGIIF.Substring(0, 4);
          k.Save();
        }
        else
        {
          k.KodGIIF = "0000";
          valueDesc = ((IEnumerable<ValueDesc>) dictElement1.Values.OrderBy<ValueDesc, int>((Func<ValueDesc, int>) (x => StringUtils.LevenshteinLen(x.Name, k.Nazwa)))).First<ValueDesc>();
          k.KodGIIF = valueDesc.ValueO.ToString();
          if (k.KodGIIF.Length > 4)
            k.KodGIIF = k.KodGIIF.Substring(0, 4);
          k.Save();
        }
      }
    }

    /// <summary>
    /// Same lookup as Update_4_1_11, but it works on a copy of the values and removes each exact
    /// match from it, so the nearest-name pass only chooses among unclaimed values. That pass
    /// touches only rows whose KodGIIF is shorter than 4 characters or equals "0000". If exact
    /// matches used up every value, First throws InvalidOperationException.
    /// </summary>
    public static void Update_4_1_13(Session s)
    {
      DictElement g = GiiFDict.Notarialny.List.Find((Predicate<DictElement>) (x => x.Typ == "nrSekwJs"));
      if (g == null)
        return;
      int? count = g.Values?.Count;
      int num = 0;
      if (!(count.GetValueOrDefault() > num & count.HasValue))
        return;
      List<ValueDesc> valueDescList = g.Values.ToList<ValueDesc>();
      List<XPKodus> xpKodusList = new List<XPKodus>();
      foreach (XPKodus xpKodus in XPKodus.GetAll(s))
      {
        XPKodus k = xpKodus;
        ValueDesc valueDesc = valueDescList.Find((Predicate<ValueDesc>) (x => x.Name == k.Nazwa));
        if (valueDesc?.Name.Length > 0)
        {
          k.KodGIIF = valueDesc.ValueO.ToString();
          if (k.KodGIIF.Length > 4)
            k.KodGIIF = k.KodGIIF.Substring(0, 4);
          k.Save();
          valueDescList.Remove(valueDesc);
        }
        else
          xpKodusList.Add(k);
      }
      foreach (XPKodus xpKodus in xpKodusList)
      {
        if (xpKodus.KodGIIF.Length < 4 || xpKodus.KodGIIF == "0000")
        {
          ValueDesc valueDesc = valueDescList.OrderBy<ValueDesc, int>((Func<ValueDesc, int>) (x => StringUtils.LevenshteinLen(x.Name, xpKodus.Nazwa))).First<ValueDesc>();
          if (valueDesc == null)
            throw new Exception("Niepoprawne kodu US przy imporcie");
          xpKodus.KodGIIF = valueDesc.ValueO.ToString();
          if (xpKodus.KodGIIF.Length > 4)
            xpKodus.KodGIIF = xpKodus.KodGIIF.Substring(0, 4);
          xpKodus.Save();
        }
      }
    }

    /// <summary>
    /// Creation reuses the 4_1_11 script, which already includes the kodGIIF column.
    /// </summary>
    public static string[] SQL_Create() => XPKodus.SQL_Create_4_1_11();

    public static string[] SQL_Create_4_1_11()
    {
      return new List<string>()
      {
        "CREATE TABLE `kodus` (`kodus_id` bigint(20) NOT NULL AUTO_INCREMENT,`kod` char(6) NOT NULL DEFAULT '',`nazwa` varchar(255) NOT NULL DEFAULT '',`stan_na` date NOT NULL DEFAULT '9999-12-31',`aktywne_od` date NOT NULL DEFAULT '9999-12-31',`aktywne_do` date NOT NULL DEFAULT '9999-12-31',`kodGIIF` char(6) NOT NULL DEFAULT '0000',PRIMARY KEY (`kodus_id`),KEY `kod` (`kod`),KEY `nazwa` (`nazwa`)) ENGINE=MyISAM DEFAULT CHARSET=utf8;"
      }.ToArray();
    }

    public static string[] SQL_UpdateTo_4_1_11()
    {
      // Existing rows get '0000' in kodGIIF until an Update_4_1_x routine fills it.
      return new List<string>()
      {
        "ALTER IGNORE TABLE `kodus` ADD COLUMN `kodGIIF` char(6) NOT NULL default '0000'"
      }.ToArray();
    }
  }
}
