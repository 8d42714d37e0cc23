/*
 * XPO mapping of the viewfinanseplatnosci view, one row per payment from platnosc with the
 * matching invoice number. SQL_Create returns the MySQL statements that drop and rebuild the view;
 * MetodaPlatnosciName gives the payment method as display text.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;
using System;

namespace FENLETEC.Classes.XPO.Database.Views
{
    /// <summary>
    /// View FinansePlatnosc
    /// </summary>
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    [Persistent("viewfinanseplatnosci")]
    public class XPVFinansePlatnosc : XPObject, XpoSqlI
    {
        private PlatnoscRodzajEnum fMetodaPlatnosci;
        public PlatnoscRodzajEnum MetodaPlatnosci
        {
            get { return fMetodaPlatnosci; }
            set { SetPropertyValue<PlatnoscRodzajEnum>(nameof(MetodaPlatnosci), ref fMetodaPlatnosci, value); }
        }

        private DateTime fData;
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue(nameof(Data), ref fData, value); }
        }

        private decimal fKwota;
        public decimal Kwota
        {
            get { return fKwota; }
            set { SetPropertyValue(nameof(Kwota), ref fKwota, value); }
        }

        /// <summary>
        /// Computed by the view as ABS(Kwota), so a payment of -120.50 shows KwotaAbs 120.50 while
        /// Kwota keeps the sign.
        /// </summary>
        private decimal fKwotaAbs;
        public decimal KwotaAbs
        {
            get { return fKwotaAbs; }
            set { SetPropertyValue(nameof(KwotaAbs), ref fKwotaAbs, value); }
        }

        /// <summary>
        /// Comes from a left join on faktura, so it is null when the payment has no matching
        /// invoice.
        /// </summary>
        private string fNumerFaktury;
        [Size(50)]
        public string NumerFaktury
        {
            get { return fNumerFaktury; }
            set { SetPropertyValue(nameof(NumerFaktury), ref fNumerFaktury, value); }
        }

        /// <summary>
        /// Evaluated on each read; not a column of the view.
        /// </summary>
        [NonPersistent]
        public string MetodaPlatnosciName
        {
            get
            {
                return MetodaPlatnosci.ToStringName();
            }
        }

        public XPVFinansePlatnosc(Session session) : base(session) { }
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
            // Drop first, then create; the LEFT JOIN keeps payments whose FakturaID matches no
            // faktura row.
            return new[]
            {
@"DROP VIEW IF EXISTS `viewfinanseplatnosci`"
,@"CREATE OR REPLACE VIEW `viewfinanseplatnosci` AS SELECT p.OID, p.MetodaPlatnosci, p.Kwota, ABS(p.Kwota) AS KwotaAbs, p.`Data`, f.numer_faktury AS NumerFaktury FROM platnosc AS p LEFT JOIN faktura AS f ON p.FakturaID = f.id_faktury"
            };
        }
    }
}
