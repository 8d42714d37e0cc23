/*
 * Maps the questionnaire question table through DevExpress XPO, reads the questions active on a
 * given day, and refills the table with a fixed question set. Each row is either a top-level
 * question or, through Parent, a sub-item of another row. Wartosc splits the seeded rows into two
 * sets (1 and -1), and Order gives their position within a set. The UpdateTo methods clear the
 * table and then call Create once per row, passing explicit keys, activity windows and parent ids,
 * so parents 38 and 39 must be inserted before the rows that point to them. The SQL methods return
 * MySQL DDL: one builds the current table, one builds the ankietapytania layout, and the update
 * list turns that layout into the current one.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.DB;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using static FENLETEC.Classes.SimpleLogger.Logger;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Optimistic locking is off, so saves carry no concurrency-check column. Deferred deletion is
    /// off, so deleting an object removes its row rather than marking it as deleted.
    /// </summary>
    [OptimisticLocking(false), DeferredDeletion(false)]
    [Persistent("AnkietaPytanie")]
    public class XPAnkietaPytanie: XPLiteObject, XpoSqlI
    {
        #region Properties
        /// <summary>
        /// XPO is told not to generate this key, so every caller must set it; Create receives it as
        /// oid. Values must be unique, and both seed methods reuse the same fixed ids on every run.
        /// </summary>
        [Persistent("OID"), Key(AutoGenerate = false)]
        public int Oid { get; set; }

        /// <summary>
        /// Unlimited size maps the question text to a large text column, which matches LONGTEXT NOT
        /// NULL in the create script, so an empty string is allowed but null is not.
        /// </summary>
        string fPytanie;
        [Size(SizeAttribute.Unlimited)]
        public string Pytanie { get => fPytanie; set => SetPropertyValue(nameof(Pytanie), ref fPytanie, value); }

        /// <summary>
        /// Seed rows use only 1 or -1 here, which splits the questions into two sets. Order
        /// numbering restarts within each set: row 3 and row 31 both have Order 3, one with Wartosc
        /// 1 and one with -1.
        /// </summary>
        int fWartosc;
        public int Wartosc { get => fWartosc; set => SetPropertyValue(nameof(Wartosc), ref fWartosc, value); }

        /// <summary>
        /// Every seeded row passes false. The column is BIT(1) with a default of 0.
        /// </summary>
        bool fDomyslnaWartosc;
        [Disp(Name = "Domyślnie", Group = "", Description = "Domyslna wartosć.", Editable = true)]
        public bool DomyslnaWartosc { get => fDomyslnaWartosc; set => SetPropertyValue(nameof(DomyslnaWartosc), ref fDomyslnaWartosc, value); }

        /// <summary>
        /// Seed rows use 0 for top-level questions, 1 for the sub-items under row 38 and 2 for
        /// those under row 39, so equal non-zero values mark siblings of one parent. The column is
        /// SMALLINT UNSIGNED, so only 0 to 65535 fit.
        /// </summary>
        int fGrupaOR;
        public int GrupaOR { get => fGrupaOR; set => SetPropertyValue(nameof(GrupaOR), ref fGrupaOR, value); }

        /// <summary>
        /// This is the sort key used by Pytania, stored as INT UNSIGNED, so negative values do not
        /// fit. Sub-items continue their parent's numbering: row 38 has Order 22 and its children
        /// have 23 to 25.
        /// </summary>
        int fOrder;
        public int Order { get => fOrder; set => SetPropertyValue(nameof(Order), ref fOrder, value); }

        /// <summary>
        /// Start of the row's activity window. Pytania filters on this field and AktywnoscDo for
        /// the requested day. The table column is DATE, so no time of day is kept.
        /// </summary>
        DateTime fAktywnoscOd;
        [DbType("DATE NOT")]
        public DateTime AktywnoscOd { get => fAktywnoscOd; set => SetPropertyValue(nameof(AktywnoscOd), ref fAktywnoscOd, value); }

        /// <summary>
        /// End of the activity window. Rows meant to stay active have the value from
        /// Vars.GetMaxDateTime here; the rows being replaced end one day before their successors
        /// begin.
        /// </summary>
        DateTime fAktywnoscDo;
        [DbType("DATE NOT")]
        public DateTime AktywnoscDo { get => fAktywnoscDo; set => SetPropertyValue(nameof(AktywnoscDo), ref fAktywnoscDo, value); }

        /// <summary>
        /// Self-reference stored as the ParentID key of another row of this table. A null Parent,
        /// NULL in the column, marks a top-level question, and ParentID is the only nullable column
        /// in the create script.
        /// </summary>
        XPAnkietaPytanie fParent;
        [Persistent("ParentID")]
        public XPAnkietaPytanie Parent { get => fParent; set => SetPropertyValue(nameof(Parent), ref fParent, value); }
        #endregion
        #region Constructors
        /// <summary>
        /// XPO uses this session constructor to create and load instances. Create uses it to attach
        /// each new row to the caller's session.
        /// </summary>
        public XPAnkietaPytanie(Session session)
                : base(session)
        {
        }
        /// <summary>
        /// XPO calls this only for newly created objects, not for loaded ones. It adds nothing to
        /// the base behaviour, so no defaults are set here and Create assigns every persistent
        /// field itself.
        /// </summary>
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The IEditableObject hooks are overridden with empty bodies, so begin, end and cancel
        /// calls from data-bound controls have no effect: property changes apply at once and
        /// CancelEdit does not undo them.
        /// </summary>
        protected override void BeginEdit() { }
        protected override void EndEdit() { }
        protected override void CancelEdit() { }
        #endregion
        #region Util
        /// <summary>
        /// Returns the rows whose activity window covers naDzien, sorted by Order. Rows from both
        /// Wartosc sets come back mixed in one list, and sub-items sit next to their parent because
        /// their Order values follow the parent's.
        /// </summary>
        public static List<XPAnkietaPytanie> Pytania(DateTime naDzien, Session s = null)
        {            
            // A missing session is replaced by a new one from XPDB.NotarisXDB, and the returned
            // objects belong to whichever session was used.
            s = s ?? XPDB.NotarisXDB.SesionNew();
            var list = new List<XPAnkietaPytanie>();
            // XpoUtils.Criteria.NaDzien builds a criteria string from the two date property names
            // and the day, and CriteriaOperator.Parse turns it into the filter. The empty sort
            // array leaves ordering to the in-memory sort below. AddRange enumerates the
            // collection, which is what loads it from the database.
            list.AddRange(new XPCollection<XPAnkietaPytanie>(s, CriteriaOperator.Parse(XpoUtils.Criteria.NaDzien(nameof(AktywnoscOd), nameof(AktywnoscDo), naDzien)), new SortProperty[] {  }));
            // List.Sort is not stable, so rows with equal Order, such as rows 3 and 31 with Order
            // 3 in the two Wartosc sets, come back in no fixed relative order.
            list.Sort((x, y) => x.fOrder.CompareTo(y.fOrder));
            return list;
        }
        /// <summary>
        /// Builds, saves and returns one row with an explicit key. The parent is looked up by key
        /// in the same session, so it must be created first. For example, passing oid 22 with
        /// paretId 38 attaches row 22 under row 38, while paretId 0 gives a top-level row.
        /// </summary>
        static XPAnkietaPytanie Create(Session s, DateTime from, DateTime to, int oid, int paretId, int wartosc, int waznosc, bool domyslnaOdpowiedz, int order, int grupaOR, string pytanie)
        {
            // Oid is set here because the key is not generated; a row created without it would
            // keep the default 0.
            var rtn = new XPAnkietaPytanie(s) { AktywnoscOd = from, fAktywnoscDo = to, Oid = oid};
            // A parent id of 0 or below skips the lookup. A positive id with no matching row also
            // leaves Parent null, because GetObjectByKey returns null in that case.
            rtn.Parent = paretId > 0 ? s.GetObjectByKey<XPAnkietaPytanie>(paretId) : null;
            rtn.Wartosc = wartosc;
            rtn.DomyslnaWartosc = domyslnaOdpowiedz;
            rtn.Order = order;
            rtn.GrupaOR = grupaOR;
            rtn.Pytanie = pytanie;
            // The row is saved before the next Create runs, which is what lets later rows find
            // this one as a parent through GetObjectByKey.
            rtn.Save();
            return rtn;
        }
        /// <summary>
        /// Replaces the table contents with the fixed question set and returns false if any step
        /// throws. Most rows have the window _start to _max. Children 22–24 and 32–34 end at _od.
        /// Their replacements 40–42 and 44–46, and row 43, start at _do. On failure the exception
        /// is logged, and rows created before it are not removed here.
        /// </summary>
        public static bool UpdateTo_4_1_5(Session s = null)
        {
            bool rtn = true;
            // Same fallback as in Pytania. When a session is passed, the deletion and every insert
            // go through it.
            s = s ?? XPDB.NotarisXDB.SesionNew();
            List<XPAnkietaPytanie> lst = new List<XPAnkietaPytanie>();
            // _max is the end bound for rows with no planned end.
            var _max = Vars.GetMaxDateTime();
            // _start opens the windows of rows that are valid from the earliest date used here.
            var _start = new DateTime(2000, 1, 1);
            var _do = new DateTime(2021, 11, 1);
            // _od is _do minus one day, so a window ending at _od and one starting at _do meet
            // without sharing a day in the DATE columns.
            var _od = _do.AddDays(-1);
            try
            {
                // The table is cleared before any insert. The fixed Oid values below are free only
                // if DeleteRows has removed the rows that held them. Its result r goes into the
                // debug log.
                var r = s.DeleteRows<XPAnkietaPytanie>();
                Logger.Log(Level.Debug, "Usunięto " + r + " rekordów z XPAnkietaPytanie");
                // Rows 38 and 39 are the parent questions and are created first, because their
                // children look them up by key in Create: 22–24 and 40–42 under 38, and 32–34 and
                // 44–46 under 39. Both have Wartosc set but no parent.
                lst.Add(Create(s, _start, _max, 38, 0, 1, 1, false, 22, 0, "w. fakt, że państwem zamieszkania lub siedziby klienta, państwem, którego obywatelstwo klient posiada lub państwem, którego obywatelstwo posiada beneficjent rzeczywisty jest:"));
                lst.Add(Create(s, _start, _max, 39, 0, -1, 1, false, 4, 0, "d. fakt, że państwem zamieszkania lub siedziby klienta, państwem, którego obywatelstwo klient posiada lub państwem, którego obywatelstwo posiada beneficjent rzeczywisty jest:"));
                // Rows 1 to 21 are top-level questions of the Wartosc 1 set, each with Order equal
                // to its id.
                lst.Add(Create(s, _start, _max, 1, 0, 1, 1, false, 1, 0, "a. prowadzenie przez klienta działalności non-profit (obrót profesjonalny)"));
                lst.Add(Create(s, _start, _max, 2, 0, 1, 1, false, 2, 0, "b. nie mieszczenie się dokonywanej transakcji w profilu działalności zawodowej lub gospodarczej klienta"));
                lst.Add(Create(s, _start, _max, 3, 0, 1, 1, false, 3, 0, "c. wątpliwości co do tożsamości klienta"));
                lst.Add(Create(s, _start, _max, 4, 0, 1, 1, false, 4, 0, "d. klient jest osobą zajmującą eksponowane stanowisko polityczne lub osobą bliską takiej osoby lub jej bliskim współpracownikiem"));
                lst.Add(Create(s, _start, _max, 5, 0, 1, 1, false, 5, 0, "e. wnoszenie do spółek nieruchomości po wyraźnie, według oceny notariusza, zawyżonej wartości połączone ze sprzedażą udziałów, albo podejrzenie zaniżenia ceny nieruchomości, w tym również związane z podejrzeniem, że płatności dokonywane są w innej wysokości niż wykazana w akcie notarialnym, lub ze środków pochodzących ze źródeł nielegalnych lub przez powiązane ze sobą podmioty, a transakcja ma na celu wykorzystywanie różnic cenowych"));
                lst.Add(Create(s, _start, _max, 6, 0, 1, 1, false, 6, 0, "f. brak przejrzystej struktury majątkowej klienta będącego osoba prawną"));
                lst.Add(Create(s, _start, _max, 7, 0, 1, 1, false, 7, 0, "g. fakt, że klient jest spółką, w której wydano akcje na okaziciela, której papiery wartościowe nie są dopuszczone do obrotu zorganizowanego"));
                lst.Add(Create(s, _start, _max, 8, 0, 1, 1, false, 8, 0, "h. fakt, że klient jest osobą lub podmiotem wpisanym przez Generalnego Inspektora Informacji Finansowej na listę osób i podmiotów, wobec których stosuje się szczególne środki ograniczające, o których mowa w rozdziale 10 ustawy"));
                lst.Add(Create(s, _start, _max, 9, 0, 1, 1, false, 9, 0, "i. fakt, że klient posługuje się fałszywą tożsamością, co wynika z przedstawionych dokumentów"));
                lst.Add(Create(s, _start, _max, 10, 0, 1, 1, false, 10, 0, "j. fakt, że klient odmawia przedłożenia dokumentów w rozumieniu art. 37 ustawy potwierdzających tożsamość klienta lub beneficjenta rzeczywistego, mimo, że dokumenty te może przedłożyć"));
                lst.Add(Create(s, _start, _max, 11, 0, 1, 1, false, 11, 0, "k. fakt, że klient umyślnie podaje dane niezgodne z rzeczywistością"));
                lst.Add(Create(s, _start, _max, 12, 0, 1, 1, false, 12, 0, "l. fakt, że klient domaga się nieracjonalnie wysokiego poziomu poufności"));
                lst.Add(Create(s, _start, _max, 13, 0, 1, 1, false, 13, 0, "m. fakt, że klient zachowuje się w sposób nietypowy (np. przejawia oznaki nieuzasadnionego zdenerwowania lub strachu)"));
                lst.Add(Create(s, _start, _max, 14, 0, 1, 1, false, 14, 0, "n. fakt, że klient dokonuje transakcji w towarzystwie osoby trzeciej zachowującej się w sposób podejrzany lub wydającej mu polecenia dotyczące transakcji"));
                lst.Add(Create(s, _start, _max, 15, 0, 1, 1, false, 15, 0, "o. fakt, że klient w nietypowy sposób transportuje znaczną ilość pieniędzy w gotówce"));
                lst.Add(Create(s, _start, _max, 16, 0, 1, 1, false, 16, 0, "p. fakt, że dokumenty przedstawione przez klienta budzą uzasadnione podejrzenie, co do ich autentyczności"));
                lst.Add(Create(s, _start, _max, 17, 0, 1, 1, false, 17, 0, "r. związane z dokonywaną transakcją skomplikowane i długie łańcuchy powiązań organizacyjno-gospodarczych pomiędzy różnymi podmiotami: stowarzyszeniami, fundacjami, organizacjami charytatywnymi, trustami, w celu utrudnienia identyfikacji rzeczywistego właściciela podmiotu"));
                lst.Add(Create(s, _start, _max, 18, 0, 1, 1, false, 18, 0, "s. fakt, że klient nie ujawnia danych pozwalających na weryfikację beneficjenta rzeczywistego"));
                lst.Add(Create(s, _start, _max, 19, 0, 1, 1, false, 19, 0, "t. fakt, że klient z nieuzasadnionym opóźnieniem przekazuje informacje żądane przez notariusza"));
                lst.Add(Create(s, _start, _max, 20, 0, 1, 1, false, 20, 0, "u. fakt, że beneficjent rzeczywisty jest osobą zajmującą eksponowane stanowisko polityczne lub osobą bliską takiej osoby lub jej bliskim współpracownikiem"));
                lst.Add(Create(s, _start, _max, 21, 0, 1, 1, false, 21, 0, "v. fakt, że pomimo podjęcia uzasadnionych czynności notariusz nie jest w stanie ustalić, czy klient lub beneficjent rzeczywisty jest osobą zajmującą eksponowane stanowisko polityczne lub osobą bliską takiej osoby lub jej bliskim współpracownikiem"));
                // Sub-items of row 38 with GrupaOR 1, active only until _od. From _do, rows 40–42
                // take over the same Orders, 23 to 25.
                lst.Add(Create(s, _start, _od, 22, 38, 1, 1, false, 23, 1, "* państwo trzecie wysokiego ryzyka, o którym mowa w art. 2 ust. 2 pkt 13) Ustawy, wskazane w oświadczeniu Grupy Specjalnej do Spraw Przeciwdziałania Praniu Pieniędzy - Financial Action Task Force (FATF) publikowanym na stronie internetowej https://www.gov.pl/web/finanse/generalny-inspektor-informacji-finansowej prowadzonej przez Generalnego Inspektora Informacji Finansowej lub"));
                lst.Add(Create(s, _start, _od, 23, 38, 1, 1, false, 24, 1, "* państwo wskazane na stronie internetowej https://www.gov.pl/web/finanse/generalny-inspektor-informacji-finansowej prowadzonej przez Generalnego Inspektora Informacji Finansowej, jako państwo o wysokim poziomie korupcji lub innego rodzaju działalności przestępczej, lub jako państwo finansujące lub wspierające popełnianie czynów o charakterze terrorystycznym, lub z którym łączona jest działalność organizacji o charakterze terrorystycznym, lub"));
                lst.Add(Create(s, _start, _od, 24, 38, 1, 1, false, 25, 1, "* państwo wskazane na stronie internetowej https://www.gov.pl/web/finanse/generalny-inspektor-informacji-finansowej prowadzonej przez Generalnego Inspektora Informacji Finansowej, jako państwo w stosunku do którego Organizacja Narodów Zjednoczonych lub Unia Europejska podjęły decyzję o nałożeniu sankcji lub szczególnych środków ograniczających"));
                // Top-level rows 25 to 28 continue the Wartosc 1 set after row 38's sub-items, at
                // Orders 26 to 29.
                lst.Add(Create(s, _start, _max, 25, 0, 1, 1, false, 26, 0, "x. fakt, że strony żądają zawarcia umowy przewidującej rażąco nieekwiwalentne świadczenia wzajemne"));
                lst.Add(Create(s, _start, _max, 26, 0, 1, 1, false, 27, 0, "y. fakt, że zapłata zobowiązania pieniężnego wynikającego z czynności objętej aktem notarialnym dokonywana jest gotówką w kwocie przekraczającej 15.000 euro, w szczególności w przypadku przedsiębiorców"));
                lst.Add(Create(s, _start, _max, 27, 0, 1, 1, false, 28, 0, "z. fakt, że w umowie objętej aktem notarialnym zastrzeżona jest kara umowna lub odstępne w wysokości nieadekwatnej do wartości przedmiotu transakcji"));
                lst.Add(Create(s, _start, _max, 28, 0, 1, 1, false, 29, 0, "ż. fakt, że transakcja dokonana jest w nietypowych okolicznościach."));
                // Rows 29 to 31 start the Wartosc -1 set at Orders 1 to 3. Parent 39 sits at Order
                // 4 and its sub-items at 5 to 7.
                lst.Add(Create(s, _start, _max, 29, 0, -1, 1, false, 1, 0, "a. fakt, że klient jest spółką, w której wydano akcje na okaziciela, której papiery wartościowe są dopuszczone do obrotu zorganizowanego"));
                lst.Add(Create(s, _start, _max, 30, 0, -1, 1, false, 2, 0, "b. fakt, że klient jest jednostką sektora finansów publicznych, przedsiębiorstwem państwowym lub spółką z większościowym udziałem Skarbu Państwa"));
                lst.Add(Create(s, _start, _max, 31, 0, -1, 1, false, 3, 0, "c. fakt, że klient jest spółką, której papiery wartościowe są dopuszczone do obrotu na rynku regulowanym podlegającym wymogom ujawniania informacji o jej beneficjencie rzeczywistym wynikającym z prawa Unii Europejskiej lub odpowiadającym im przepisom prawa państwa trzeciego, albo spółką z większościowym udziałem tej spółki"));
                // Sub-items of row 39 with GrupaOR 2, valid until _od and followed by rows 44–46
                // from _do.
                lst.Add(Create(s, _start, _od, 32, 39, -1, 1, false, 5, 2, "* państwo członkowskie Unii Europejskiej, państwo członkowskie Europejskiego Porozumienia o Wolnym Handlu (EFTA) - strony umowy o Europejskim Obszarze Gospodarczym"));
                lst.Add(Create(s, _start, _od, 33, 39, -1, 1, false, 6, 2, "* państwo trzecie wskazane na stronie internetowej https://www.mf.gov.pl/ministerstwo-finansow/dzialalnosc/giif prowadzonej przez Generalnego Inspektora Informacji Finansowej, jako państwo o niskim poziomie korupcji lub innej działalności przestępczej"));
                lst.Add(Create(s, _start, _od, 34, 39, -1, 1, false, 7, 2, "* państwo trzecie wskazane na stronie internetowej https://www.mf.gov.pl/ministerstwo-finansow/dzialalnosc/giif prowadzonej przez Generalnego Inspektora Informacji Finansowej, jako państwo w którym obowiązują przepisy dotyczące przeciwdziałania praniu pieniędzy oraz finansowaniu terroryzmu odpowiadające wymogom wynikającym z przepisów Unii Europejskiej z zakresu przeciwdziałania praniu pieniędzy oraz finansowaniu terroryzmu"));
                // Rows 35 to 37 continue the Wartosc -1 set at Orders 8 to 10.
                lst.Add(Create(s, _start, _max, 35, 0, -1, 1, false, 8, 0, "e. zapłata zobowiązania pieniężnego wynikającego z czynności objętej aktem notarialnym w znacznej części finansowana jest pieniędzmi uzyskanymi z kredytu bankowego lub pożyczki bankowej"));
                lst.Add(Create(s, _start, _max, 36, 0, -1, 1, false, 9, 0, "f. zapłata zobowiązania pieniężnego wynikającego z czynności objętej aktem notarialnym następuje w całości w drodze przelewu bankowego"));
                lst.Add(Create(s, _start, _max, 37, 0, -1, 1, false, 10, 0, "g. czynność objęta aktem notarialnym zawierana jest z powodu wystąpienia zdarzenia prawnego, które uprzednio wywołało skutki prawne dla stron tej transakcji, tj. umowy mające na celu uregulowanie wzajemnej sytuacji prawnej stron: umowa działu spadku, zniesienia współwłasności, umowa darowizny udziału, przesunięcie majątkowe między małżonkami"));
                // From _do, the sub-items of row 38 are rows 40–42. They reuse GrupaOR 1 and
                // Orders 23–25 of rows 22–24, whose window ends at _od, so the two groups have no
                // day in common.
                lst.Add(Create(s, _do, _max, 40, 38, 1, 1, false, 23, 1, "* państwo trzecie wysokiego ryzyka, zidentyfikowane przez Komisję Europejską w akcie delegowanym przyjętym na podstawie art. 9 Dyrektywy, lub"));
                lst.Add(Create(s, _do, _max, 41, 38, 1, 1, false, 24, 1, "* państwo określane przez wiarygodne źródła jako państwo o wysokim poziomie korupcji lub innego rodzaju działalności przestępczej, państwo finansujące lub wspierające popełnianie czynów o charakterze terrorystycznym, lub z którym łączona jest działalność organizacji o charakterze terrorystycznym, lub"));
                lst.Add(Create(s, _do, _max, 42, 38, 1, 1, false, 25, 1, "* państwo w stosunku do którego Organizacja Narodów Zjednoczonych lub Unia Europejska podjęły decyzję o nałożeniu sankcji lub szczególnych środków ograniczających"));
                // Row 43 is a top-level question that exists only from _do, placed after row 28 at
                // Order 30.
                lst.Add(Create(s, _do, _max, 43, 0, 1, 1, false, 30, 0, "aa. powiązanie transakcji okazjonalnej z klientem będącym obywatelem państwa trzeciego i ubiegającym się o prawo pobytu lub obywatelstwo w państwie członkowskim w zamian za transfery kapitałowe, nabycie nieruchomości lub obligacji skarbowych lub inwestycje w podmioty o charakterze korporacyjnym w danym państwie członkowskim"));
                // Replacement sub-items of row 39, with the same Orders 5–7 and GrupaOR 2 as rows
                // 32–34.
                lst.Add(Create(s, _do, _max, 44, 39, -1, 1, false, 5, 2, "* państwo członkowskie"));
                lst.Add(Create(s, _do, _max, 45, 39, -1, 1, false, 6, 2, "* państwo trzecie określane przez wiarygodne źródła jako państwo o niskim poziomie korupcji lub innej działalności przestępczej"));
                lst.Add(Create(s, _do, _max, 46, 39, -1, 1, false, 7, 2, "* państwo trzecie, w którym według danych pochodzących z wiarygodnych źródeł obowiązują przepisy dotyczące przeciwdziałania praniu pieniędzy oraz finansowaniu terroryzmu odpowiadające wymogom wynikającym z przepisów Unii Europejskiej z zakresu przeciwdziałania praniu pieniędzy oraz finansowaniu terroryzmu"));
                Logger.Log(Level.Debug, "Zaktualizowano pytania z ankiety GiiF");
            }
            catch (Exception e)
            {
                // An exception from the deletion or from any Create stops the remaining inserts.
                // The method reports it through the return value and the log instead of
                // rethrowing.
                rtn = false;
                Logger.Log(Level.Debug, "Problem aktualizacji pytań z ankiety GiiF");
                Logger.Log(e);
            }
            // True only when the deletion and every Create completed.
            return rtn;
        }
        /// <summary>
        /// Refills the table the same way as UpdateTo_4_1_5, with the same rows, windows and keys.
        /// It also adds six top-level rows, 47 to 52, to the Wartosc 1 set, active from
        /// _kwiecien_2024 to _max. Failure handling and the return value are also the same.
        /// </summary>
        public static bool UpdateTo_4_1_13(Session s = null)
        {
            bool rtn = true;
            s = s ?? XPDB.NotarisXDB.SesionNew();
            List<XPAnkietaPytanie> lst = new List<XPAnkietaPytanie>();
            var _max = Vars.GetMaxDateTime();
            var _start = new DateTime(2000, 1, 1);
            var _do = new DateTime(2021, 11, 1);
            // This is the start of the window for rows 47 to 52 only; no other row uses it.
            var _kwiecien_2024 = new DateTime(2024, 1, 1);
            var _od = _do.AddDays(-1);
            try
            {
                // As in UpdateTo_4_1_5, existing rows are removed first so that the same fixed
                // keys can be inserted again.
                var r = s.DeleteRows<XPAnkietaPytanie>();
                Logger.Log(Level.Debug, "Usunięto " + r + " rekordów z XPAnkietaPytanie");
                // Parents 38 and 39 again come first, so that their children created later can
                // resolve them by key.
                lst.Add(Create(s, _start, _max, 38, 0, 1, 1, false, 22, 0, "w. fakt, że państwem zamieszkania lub siedziby klienta, państwem, którego obywatelstwo klient posiada lub państwem, którego obywatelstwo posiada beneficjent rzeczywisty jest:"));
                lst.Add(Create(s, _start, _max, 39, 0, -1, 1, false, 4, 0, "d. fakt, że państwem zamieszkania lub siedziby klienta, państwem, którego obywatelstwo klient posiada lub państwem, którego obywatelstwo posiada beneficjent rzeczywisty jest:"));
                lst.Add(Create(s, _start, _max, 1, 0, 1, 1, false, 1, 0, "a. prowadzenie przez klienta działalności non-profit (obrót profesjonalny)"));
                lst.Add(Create(s, _start, _max, 2, 0, 1, 1, false, 2, 0, "b. nie mieszczenie się dokonywanej transakcji w profilu działalności zawodowej lub gospodarczej klienta"));
                lst.Add(Create(s, _start, _max, 3, 0, 1, 1, false, 3, 0, "c. wątpliwości co do tożsamości klienta"));
                lst.Add(Create(s, _start, _max, 4, 0, 1, 1, false, 4, 0, "d. klient jest osobą zajmującą eksponowane stanowisko polityczne lub osobą bliską takiej osoby lub jej bliskim współpracownikiem"));
                lst.Add(Create(s, _start, _max, 5, 0, 1, 1, false, 5, 0, "e. wnoszenie do spółek nieruchomości po wyraźnie, według oceny notariusza, zawyżonej wartości połączone ze sprzedażą udziałów, albo podejrzenie zaniżenia ceny nieruchomości, w tym również związane z podejrzeniem, że płatności dokonywane są w innej wysokości niż wykazana w akcie notarialnym, lub ze środków pochodzących ze źródeł nielegalnych lub przez powiązane ze sobą podmioty, a transakcja ma na celu wykorzystywanie różnic cenowych"));
                lst.Add(Create(s, _start, _max, 6, 0, 1, 1, false, 6, 0, "f. brak przejrzystej struktury majątkowej klienta będącego osoba prawną"));
                lst.Add(Create(s, _start, _max, 7, 0, 1, 1, false, 7, 0, "g. fakt, że klient jest spółką, w której wydano akcje na okaziciela, której papiery wartościowe nie są dopuszczone do obrotu zorganizowanego"));
                lst.Add(Create(s, _start, _max, 8, 0, 1, 1, false, 8, 0, "h. fakt, że klient jest osobą lub podmiotem wpisanym przez Generalnego Inspektora Informacji Finansowej na listę osób i podmiotów, wobec których stosuje się szczególne środki ograniczające, o których mowa w rozdziale 10 ustawy"));
                lst.Add(Create(s, _start, _max, 9, 0, 1, 1, false, 9, 0, "i. fakt, że klient posługuje się fałszywą tożsamością, co wynika z przedstawionych dokumentów"));
                lst.Add(Create(s, _start, _max, 10, 0, 1, 1, false, 10, 0, "j. fakt, że klient odmawia przedłożenia dokumentów w rozumieniu art. 37 ustawy potwierdzających tożsamość klienta lub beneficjenta rzeczywistego, mimo, że dokumenty te może przedłożyć"));
                lst.Add(Create(s, _start, _max, 11, 0, 1, 1, false, 11, 0, "k. fakt, że klient umyślnie podaje dane niezgodne z rzeczywistością"));
                lst.Add(Create(s, _start, _max, 12, 0, 1, 1, false, 12, 0, "l. fakt, że klient domaga się nieracjonalnie wysokiego poziomu poufności"));
                lst.Add(Create(s, _start, _max, 13, 0, 1, 1, false, 13, 0, "m. fakt, że klient zachowuje się w sposób nietypowy (np. przejawia oznaki nieuzasadnionego zdenerwowania lub strachu)"));
                lst.Add(Create(s, _start, _max, 14, 0, 1, 1, false, 14, 0, "n. fakt, że klient dokonuje transakcji w towarzystwie osoby trzeciej zachowującej się w sposób podejrzany lub wydającej mu polecenia dotyczące transakcji"));
                lst.Add(Create(s, _start, _max, 15, 0, 1, 1, false, 15, 0, "o. fakt, że klient w nietypowy sposób transportuje znaczną ilość pieniędzy w gotówce"));
                lst.Add(Create(s, _start, _max, 16, 0, 1, 1, false, 16, 0, "p. fakt, że dokumenty przedstawione przez klienta budzą uzasadnione podejrzenie, co do ich autentyczności"));
                lst.Add(Create(s, _start, _max, 17, 0, 1, 1, false, 17, 0, "r. związane z dokonywaną transakcją skomplikowane i długie łańcuchy powiązań organizacyjno-gospodarczych pomiędzy różnymi podmiotami: stowarzyszeniami, fundacjami, organizacjami charytatywnymi, trustami, w celu utrudnienia identyfikacji rzeczywistego właściciela podmiotu"));
                lst.Add(Create(s, _start, _max, 18, 0, 1, 1, false, 18, 0, "s. fakt, że klient nie ujawnia danych pozwalających na weryfikację beneficjenta rzeczywistego"));
                lst.Add(Create(s, _start, _max, 19, 0, 1, 1, false, 19, 0, "t. fakt, że klient z nieuzasadnionym opóźnieniem przekazuje informacje żądane przez notariusza"));
                lst.Add(Create(s, _start, _max, 20, 0, 1, 1, false, 20, 0, "u. fakt, że beneficjent rzeczywisty jest osobą zajmującą eksponowane stanowisko polityczne lub osobą bliską takiej osoby lub jej bliskim współpracownikiem"));
                lst.Add(Create(s, _start, _max, 21, 0, 1, 1, false, 21, 0, "v. fakt, że pomimo podjęcia uzasadnionych czynności notariusz nie jest w stanie ustalić, czy klient lub beneficjent rzeczywisty jest osobą zajmującą eksponowane stanowisko polityczne lub osobą bliską takiej osoby lub jej bliskim współpracownikiem"));
                lst.Add(Create(s, _start, _od, 22, 38, 1, 1, false, 23, 1, "* państwo trzecie wysokiego ryzyka, o którym mowa w art. 2 ust. 2 pkt 13) Ustawy, wskazane w oświadczeniu Grupy Specjalnej do Spraw Przeciwdziałania Praniu Pieniędzy - Financial Action Task Force (FATF) publikowanym na stronie internetowej https://www.gov.pl/web/finanse/generalny-inspektor-informacji-finansowej prowadzonej przez Generalnego Inspektora Informacji Finansowej lub"));
                lst.Add(Create(s, _start, _od, 23, 38, 1, 1, false, 24, 1, "* państwo wskazane na stronie internetowej https://www.gov.pl/web/finanse/generalny-inspektor-informacji-finansowej prowadzonej przez Generalnego Inspektora Informacji Finansowej, jako państwo o wysokim poziomie korupcji lub innego rodzaju działalności przestępczej, lub jako państwo finansujące lub wspierające popełnianie czynów o charakterze terrorystycznym, lub z którym łączona jest działalność organizacji o charakterze terrorystycznym, lub"));
                lst.Add(Create(s, _start, _od, 24, 38, 1, 1, false, 25, 1, "* państwo wskazane na stronie internetowej https://www.gov.pl/web/finanse/generalny-inspektor-informacji-finansowej prowadzonej przez Generalnego Inspektora Informacji Finansowej, jako państwo w stosunku do którego Organizacja Narodów Zjednoczonych lub Unia Europejska podjęły decyzję o nałożeniu sankcji lub szczególnych środków ograniczających"));
                lst.Add(Create(s, _start, _max, 25, 0, 1, 1, false, 26, 0, "x. fakt, że strony żądają zawarcia umowy przewidującej rażąco nieekwiwalentne świadczenia wzajemne"));
                lst.Add(Create(s, _start, _max, 26, 0, 1, 1, false, 27, 0, "y. fakt, że zapłata zobowiązania pieniężnego wynikającego z czynności objętej aktem notarialnym dokonywana jest gotówką w kwocie przekraczającej 15.000 euro, w szczególności w przypadku przedsiębiorców"));
                lst.Add(Create(s, _start, _max, 27, 0, 1, 1, false, 28, 0, "z. fakt, że w umowie objętej aktem notarialnym zastrzeżona jest kara umowna lub odstępne w wysokości nieadekwatnej do wartości przedmiotu transakcji"));
                lst.Add(Create(s, _start, _max, 28, 0, 1, 1, false, 29, 0, "ż. fakt, że transakcja dokonana jest w nietypowych okolicznościach."));
                lst.Add(Create(s, _start, _max, 29, 0, -1, 1, false, 1, 0, "a. fakt, że klient jest spółką, w której wydano akcje na okaziciela, której papiery wartościowe są dopuszczone do obrotu zorganizowanego"));
                lst.Add(Create(s, _start, _max, 30, 0, -1, 1, false, 2, 0, "b. fakt, że klient jest jednostką sektora finansów publicznych, przedsiębiorstwem państwowym lub spółką z większościowym udziałem Skarbu Państwa"));
                lst.Add(Create(s, _start, _max, 31, 0, -1, 1, false, 3, 0, "c. fakt, że klient jest spółką, której papiery wartościowe są dopuszczone do obrotu na rynku regulowanym podlegającym wymogom ujawniania informacji o jej beneficjencie rzeczywistym wynikającym z prawa Unii Europejskiej lub odpowiadającym im przepisom prawa państwa trzeciego, albo spółką z większościowym udziałem tej spółki"));
                lst.Add(Create(s, _start, _od, 32, 39, -1, 1, false, 5, 2, "* państwo członkowskie Unii Europejskiej, państwo członkowskie Europejskiego Porozumienia o Wolnym Handlu (EFTA) - strony umowy o Europejskim Obszarze Gospodarczym"));
                lst.Add(Create(s, _start, _od, 33, 39, -1, 1, false, 6, 2, "* państwo trzecie wskazane na stronie internetowej https://www.mf.gov.pl/ministerstwo-finansow/dzialalnosc/giif prowadzonej przez Generalnego Inspektora Informacji Finansowej, jako państwo o niskim poziomie korupcji lub innej działalności przestępczej"));
                lst.Add(Create(s, _start, _od, 34, 39, -1, 1, false, 7, 2, "* państwo trzecie wskazane na stronie internetowej https://www.mf.gov.pl/ministerstwo-finansow/dzialalnosc/giif prowadzonej przez Generalnego Inspektora Informacji Finansowej, jako państwo w którym obowiązują przepisy dotyczące przeciwdziałania praniu pieniędzy oraz finansowaniu terroryzmu odpowiadające wymogom wynikającym z przepisów Unii Europejskiej z zakresu przeciwdziałania praniu pieniędzy oraz finansowaniu terroryzmu"));
                lst.Add(Create(s, _start, _max, 35, 0, -1, 1, false, 8, 0, "e. zapłata zobowiązania pieniężnego wynikającego z czynności objętej aktem notarialnym w znacznej części finansowana jest pieniędzmi uzyskanymi z kredytu bankowego lub pożyczki bankowej"));
                lst.Add(Create(s, _start, _max, 36, 0, -1, 1, false, 9, 0, "f. zapłata zobowiązania pieniężnego wynikającego z czynności objętej aktem notarialnym następuje w całości w drodze przelewu bankowego"));
                lst.Add(Create(s, _start, _max, 37, 0, -1, 1, false, 10, 0, "g. czynność objęta aktem notarialnym zawierana jest z powodu wystąpienia zdarzenia prawnego, które uprzednio wywołało skutki prawne dla stron tej transakcji, tj. umowy mające na celu uregulowanie wzajemnej sytuacji prawnej stron: umowa działu spadku, zniesienia współwłasności, umowa darowizny udziału, przesunięcie majątkowe między małżonkami"));
                lst.Add(Create(s, _do, _max, 40, 38, 1, 1, false, 23, 1, "* państwo trzecie wysokiego ryzyka, zidentyfikowane przez Komisję Europejską w akcie delegowanym przyjętym na podstawie art. 9 Dyrektywy, lub"));
                lst.Add(Create(s, _do, _max, 41, 38, 1, 1, false, 24, 1, "* państwo określane przez wiarygodne źródła jako państwo o wysokim poziomie korupcji lub innego rodzaju działalności przestępczej, państwo finansujące lub wspierające popełnianie czynów o charakterze terrorystycznym, lub z którym łączona jest działalność organizacji o charakterze terrorystycznym, lub"));
                lst.Add(Create(s, _do, _max, 42, 38, 1, 1, false, 25, 1, "* państwo w stosunku do którego Organizacja Narodów Zjednoczonych lub Unia Europejska podjęły decyzję o nałożeniu sankcji lub szczególnych środków ograniczających"));
                lst.Add(Create(s, _do, _max, 43, 0, 1, 1, false, 30, 0, "aa. powiązanie transakcji okazjonalnej z klientem będącym obywatelem państwa trzeciego i ubiegającym się o prawo pobytu lub obywatelstwo w państwie członkowskim w zamian za transfery kapitałowe, nabycie nieruchomości lub obligacji skarbowych lub inwestycje w podmioty o charakterze korporacyjnym w danym państwie członkowskim"));
                // Rows 47 to 52 follow row 43 (Order 30) in the Wartosc 1 set, at Orders 31 to 36,
                // so the top-level numbering stays continuous.
                lst.Add(Create(s, _kwiecien_2024, _max, 47, 0, 1, 1, false, 31, 0, "ab. tworzenie w formie aktu notarialnego podmiotu uzyskującego środki publiczne na walkę z pandemią, w tym pandemią COVID-19, z wyłączeniem publicznych i niepublicznych zakładów opieki zdrowotnej"));
                lst.Add(Create(s, _kwiecien_2024, _max, 48, 0, 1, 1, false, 32, 0, "ac. obrót w formie aktu notarialnego wyrobami medycznymi, w tym sprzętem medycznym, służącymi do walki z pandemią, w tym pandemią COVID-19"));
                lst.Add(Create(s, _kwiecien_2024, _max, 49, 0, 1, 1, false, 33, 0, "ad. obrót w formie aktu notarialnego akcjami lub udziałami podmiotów uzyskujących środki publiczne na walkę z pandemią, w tym pandemią COVID-19"));
                lst.Add(Create(s, _kwiecien_2024, _max, 50, 0, 1, 1, false, 34, 0, "ae. obrót w formie aktu notarialnego akcjami lub udziałami podmiotów zajmujących się obrotem wyrobami medycznymi, w tym sprzętem medycznym, służącymi do walki z pandemią, w tym pandemią COVID-19"));
                lst.Add(Create(s, _kwiecien_2024, _max, 51, 0, 1, 1, false, 35, 0, "af. tworzenie w formie aktu notarialnego nowych podmiotów gospodarczych uzyskujących fundusze z dotacji rządowych na produkcję wyrobów medycznych, w tym sprzętu medycznego, służących do walki z pandemią, w tym pandemią COVID-19"));
                lst.Add(Create(s, _kwiecien_2024, _max, 52, 0, 1, 1, false, 36, 0, "ag. nietypowy kanał dostawy rzeczy ruchomych, których obrót dokonywany jest w formie aktu notarialnego"));
                // Sub-items of row 39 are created last here. They depend only on row 39, which was
                // saved at the start, so their place in the list does not matter to Create.
                lst.Add(Create(s, _do, _max, 44, 39, -1, 1, false, 5, 2, "* państwo członkowskie"));
                lst.Add(Create(s, _do, _max, 45, 39, -1, 1, false, 6, 2, "* państwo trzecie określane przez wiarygodne źródła jako państwo o niskim poziomie korupcji lub innej działalności przestępczej"));
                lst.Add(Create(s, _do, _max, 46, 39, -1, 1, false, 7, 2, "* państwo trzecie, w którym według danych pochodzących z wiarygodnych źródeł obowiązują przepisy dotyczące przeciwdziałania praniu pieniędzy oraz finansowaniu terroryzmu odpowiadające wymogom wynikającym z przepisów Unii Europejskiej z zakresu przeciwdziałania praniu pieniędzy oraz finansowaniu terroryzmu"));
                Logger.Log(Level.Debug, "Zaktualizowano pytania z ankiety GiiF");
            }
            catch (Exception e)
            {
                // Same handling as in UpdateTo_4_1_5: the remaining inserts are skipped and the
                // failure is logged.
                rtn = false;
                Logger.Log(Level.Debug, "Problem aktualizacji pytań z ankiety GiiF");
                Logger.Log(e);
            }
            return rtn;
        }
        #endregion
        #region SQL
        /// <summary>
        /// Returns the DDL for the current table layout by delegating to SQL_Create_4_1_5, so
        /// changing which layout is current means changing only this call.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_5();
        }
        public static string[] SQL_Create_4_1_5()
        {
            // A single MySQL CREATE TABLE statement whose columns match the mapped properties in
            // type and nullability. OID is AUTO_INCREMENT, but the seed methods always supply
            // their own key.
            return new string[] {
                "CREATE TABLE `ankietapytanie` (\r\n   `OID` INT(11) NOT NULL AUTO_INCREMENT,\r\n   `Pytanie` LONGTEXT NOT NULL COLLATE 'utf8_polish_ci',\r\n   `Wartosc` INT(11) NOT NULL,\r\n   `DomyslnaWartosc` BIT(1) NOT NULL DEFAULT b'0',\r\n   `GrupaOR` SMALLINT(5) UNSIGNED NOT NULL DEFAULT '0',\r\n   `Order` INT(10) UNSIGNED NOT NULL DEFAULT '0',\r\n   `AktywnoscOd` DATE NOT NULL,\r\n   `AktywnoscDo` DATE NOT NULL,\r\n   `ParentID` INT(11) NULL DEFAULT NULL,\r\n   PRIMARY KEY (`OID`) USING BTREE\r\n)\r\nCOLLATE='utf8_polish_ci'\r\nENGINE=MyISAM"
            };
        }
        public static string[] SQL_Create_4_1_0()
        {
            // DDL for the ankietapytania table, whose columns differ from the mapped properties.
            // SQL_UpdateTo_4_1_5 converts a table built from it into the current layout.
            return new string[] {
                "CREATE TABLE `ankietapytania` (`OID` INT(11) NOT NULL AUTO_INCREMENT,`AnkietaPytaniaID` INT(11) NULL DEFAULT NULL,`pytanie` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`prefix` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`wartosc` INT(11) NULL DEFAULT NULL,`waznosc` INT(11) NULL DEFAULT NULL,`domyslnaWartosc` INT(11) NULL DEFAULT NULL,PRIMARY KEY (`OID`) USING BTREE,INDEX `iAnkietaPytaniaID` (`AnkietaPytaniaID`) USING BTREE) COLLATE='utf8_polish_ci' ENGINE=MyISAM;",
            };
        }
        //4_1_5
        public static string[] SQL_UpdateTo_4_1_5()
        {
            // The rename must run first because every later statement addresses ankietapytanie.
            // Columns are then dropped, renamed and retyped, and finally added, and each AFTER
            // clause names a column that an earlier statement has already produced. The result
            // matches the column order of SQL_Create_4_1_5, so the array must run in order.
            return new string[] {
                "ALTER IGNORE TABLE ankietapytania RENAME ankietapytanie",
                //remove
                "ALTER IGNORE TABLE `ankietapytanie` DROP COLUMN `AnkietaPytaniaID`",
                "ALTER IGNORE TABLE `ankietapytanie` DROP COLUMN `Prefix`",
                "ALTER IGNORE TABLE `ankietapytanie` DROP COLUMN `waznosc`",
                //change | altr
                "ALTER IGNORE TABLE `ankietapytanie` CHANGE COLUMN `pytanie` `Pytanie` LONGTEXT NOT NULL COLLATE 'utf8_polish_ci' AFTER `OID`",
                "ALTER IGNORE TABLE `ankietapytanie` CHANGE COLUMN `wartosc` `Wartosc` INT(11) NOT NULL AFTER `Pytanie`",
                "ALTER IGNORE TABLE `ankietapytanie` CHANGE COLUMN `domyslnaWartosc` `DomyslnaWartosc` BIT(1) NOT NULL DEFAULT b'0' AFTER `Wartosc`",
                //add
                "ALTER IGNORE TABLE `ankietapytanie` ADD COLUMN `GrupaOR` SMALLINT UNSIGNED NOT NULL DEFAULT '0' AFTER `DomyslnaWartosc`",
                "ALTER IGNORE TABLE `ankietapytanie` ADD COLUMN `Order` INT UNSIGNED NOT NULL DEFAULT 0 AFTER `GrupaOR`",
                "ALTER IGNORE TABLE `ankietapytanie` ADD COLUMN `AktywnoscOd` DATE NOT NULL AFTER `Order`",
                "ALTER IGNORE TABLE `ankietapytanie` ADD COLUMN `AktywnoscDo` DATE NOT NULL AFTER `AktywnoscOd`",
                "ALTER IGNORE TABLE `ankietapytanie` ADD COLUMN `ParentID` INT(11) NULL DEFAULT NULL AFTER `AktywnoscDo`",
            };
        }
        #endregion
    }
}
