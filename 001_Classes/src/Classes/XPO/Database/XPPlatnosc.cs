/*
 * Maps a payment row of the platnosc table, linked to an XPFaktura, with a payment method, a date
 * and a signed amount. Deleting removes the row outright instead of marking it deleted, and no
 * optimistic-lock column is used. KwotaNeg and KwotaAbs present the stored Kwota with its sign
 * flipped or removed.
 */
using System;
using DevExpress.Xpo;

using FENLETEC.Classes.Extensions;
using DevExpress.Utils;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.XPO.Database
{
    [DeferredDeletion(false), OptimisticLocking(false)]
    [Persistent("platnosc")]
    public class XPPlatnosc : XPObject, XpoSqlI
    {
        public XPPlatnosc(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        protected override void OnDeleting()
        {
            base.OnDeleting();
        }

        /// <summary>
        /// Reloads this payment from the database and then its invoice, so both reflect values
        /// saved elsewhere. When there is no invoice, only the payment is refreshed.
        /// </summary>
        public void ReloadFull()
        {
            this.Reload();
            if (fFaktura != null)
                fFaktura.Reload();
        }

        /// <summary>
        /// Sign-flipped view of Kwota: reading gives -Kwota, and writing 50 stores -50.
        /// </summary>
        [NonPersistent]
        public decimal KwotaNeg { get => -this.Kwota; set => Kwota = -value; }

        /// <summary>
        /// Magnitude only, so a Kwota of -50 reads as 50.
        /// </summary>
        [NonPersistent]
        public decimal KwotaAbs { get => Math.Abs(this.Kwota); }

        private XPFaktura fFaktura;
        [Association()]
        [Persistent("FakturaID"), Indexed(Name = "iFakturaID_platnosc")]
        public XPFaktura Faktura
        {
            get { return fFaktura; }
            set { SetPropertyValue<XPFaktura>(nameof(Faktura), ref fFaktura, value); }
        }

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
            set { SetPropertyValue<DateTime>(nameof(Data), ref fData, value); }
        }

        private decimal fKwota;
        public decimal Kwota
        {
            get => fKwota;
            set => SetPropertyValue(nameof(Kwota), ref fKwota, value);
        }
    }
}
