/*
 * XPO mapping of the viewfinansekasa database view, where each row totals one cash document from
 * kpkw with its lines and payments. SQL_Create supplies the MySQL statements that build the view,
 * and the non-persistent Name properties turn enum columns into display text through ToStringName.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;
using System;

namespace FENLETEC.Classes.XPO.Database.Views
{
    /// <summary>
    /// View FinanseKasa
    /// </summary>
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    [Persistent("viewfinansekasa")]
    public class XPVFinanseKasa : XPObject, XpoSqlI
    {
        private PlatnoscKwKpEnum fRodzaj;
        public PlatnoscKwKpEnum Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<PlatnoscKwKpEnum>(nameof(Rodzaj), ref fRodzaj, value); }
        }

        private string fNumer;
        [Size(50)]
        public string Numer
        {
            get { return fNumer; }
            set { SetPropertyValue(nameof(Numer), ref fNumer, value); }
        }

        private string fUwagi = "";
        [Size(SizeAttribute.Unlimited)]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue(nameof(Uwagi), ref fUwagi, value); }
        }

        private KwKpPlatnikRodzajEnum fPlatnikTyp;
        /// <summary>
        /// Stored through StringToEnumValueConverter in a column sized 40, unlike Rodzaj and
        /// MetodaPlatnosci, which have no converter.
        /// </summary>
        [Size(40), ValueConverter(typeof(StringToEnumValueConverter<KwKpPlatnikRodzajEnum>))]
        public KwKpPlatnikRodzajEnum PlatnikTyp
        {
            get { return fPlatnikTyp; }
            set { SetPropertyValue(nameof(PlatnikTyp), ref fPlatnikTyp, value); }
        }

        private DateTime fData;
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue(nameof(Data), ref fData, value); }
        }

        private string fPlatnik = "";
        [Size(256)]
        public string Platnik
        {
            get { return fPlatnik; }
            set { SetPropertyValue(nameof(Platnik), ref fPlatnik, value); }
        }

        private PlatnoscRodzajEnum fMetodaPlatnosci;
        public PlatnoscRodzajEnum MetodaPlatnosci
        {
            get { return fMetodaPlatnosci; }
            set { SetPropertyValue<PlatnoscRodzajEnum>(nameof(MetodaPlatnosci), ref fMetodaPlatnosci, value); }
        }

        /// <summary>
        /// Filled by the view: sum of Kwota over the document's joined rows when Rodzaj is 1,
        /// otherwise 0.
        /// </summary>
        private decimal fPrzychod;
        public decimal Przychod
        {
            get { return fPrzychod; }
            set { SetPropertyValue(nameof(Przychod), ref fPrzychod, value); }
        }

        /// <summary>
        /// Sum of -Kwota when Rodzaj is 2; two joined rows with Kwota 30 and 20 give Rozchod -50
        /// and Przychod 0. Rodzaj is per document and rows are grouped by document, so at most one
        /// total is nonzero.
        /// </summary>
        private decimal fRozchod;
        public decimal Rozchod
        {
            get { return fRozchod; }
            set { SetPropertyValue(nameof(Rozchod), ref fRozchod, value); }
        }

        /// <summary>
        /// Computed on every read from Rodzaj; not a column of the view.
        /// </summary>
        [NonPersistent]
        public string RodzajName
        {
            get
            {
                return Rodzaj.ToStringName();
            }
        }

        [NonPersistent]
        public string PlatnikTypName
        {
            get
            {
                return PlatnikTyp.ToStringName();
            }
        }

        public XPVFinanseKasa(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Always returns SQL_Create_4_1_2's statements.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_2();
        }

        public static string[] SQL_Create_4_1_2()
        {
            // The drop comes first, then the view is recreated; inner joins leave out documents
            // with no lines or whose lines have no payment, and GROUP BY k.OID gives one row per
            // document.
            return new[]
            {
@"DROP VIEW IF EXISTS `viewfinansekasa`",
@"CREATE OR REPLACE VIEW `viewfinansekasa` AS SELECT k.OID, k.Numer,k.Data, k.PlatnikTyp, k.Rodzaj AS Rodzaj, k.Platnik, k.Uwagi, MetodaPlatnosci, SUM(IF(k.Rodzaj = 1, Kwota, 0)) AS Przychod, SUM(IF(k.Rodzaj = 2, -Kwota, 0)) AS Rozchod/*, COUNT(p.OID) AS cnt*/ FROM kpkw AS k INNER JOIN kpkw_wiersz AS kw ON(k.OID = kw.KwKpID) INNER JOIN platnosc AS p ON(p.OID = kw.PlatnoscID) GROUP BY k.OID  ; "
            };
        }
    }
}
