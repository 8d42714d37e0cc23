/*
 * An XPO persistent line item belonging to an XPKpkw document. It stores its amount in a separate
 * XPPlatnosc record. A new line gets a cash payment and a Rodzaj of 1. Deleting a line also
 * deletes its payment if that payment has been saved. Kwota and the properties derived from it
 * read and write through the payment, and RodzajKP and RodzajKW read the one stored Rodzaj integer
 * as two different enums.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using System.Xml.Serialization;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("kpkw_wiersz")]
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    public class XPKpkw_wiersz : XPObject, XpoSqlI
    {
        private XPKpkw fKwKp;
        private XPPlatnosc fPlatnosc;
        private int fRodzaj;
        private string fOpis;

        public XPKpkw_wiersz(Session session) : base(session) { }



        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // The payment is created in the row's own session, so both objects are saved together;
            // an existing payment is kept and only its method is reset to cash.
            if (fPlatnosc == null) fPlatnosc = new XPPlatnosc(Session);
            fPlatnosc.MetodaPlatnosci = PlatnoscRodzajEnum.Gotowka;
            Rodzaj = 1;
        }

        protected override void OnDeleting()
        {
            // Oid > 0 limits the cascade to a payment already in the database; clearing the
            // reference afterwards stops the deleted row from pointing at it.
            if (Platnosc != null && Platnosc.Oid > 0)
            {
                Platnosc.Delete();
                Platnosc = null;
            }
            base.OnDeleting();
        }

        public void ReloadFull()
        {
            // Reload refreshes only this row's own fields, so the payment that holds Kwota has to
            // be reloaded separately.
            this.Reload();
            if (fPlatnosc != null)
            {
                fPlatnosc.Reload();
            }
        }

        #region "Pola nieperzystentne"

        [NonPersistent]
        public decimal Kwota
        {
            // With no payment the amount reads as zero; setting it creates a payment on demand.
            get { if (Platnosc != null) return Platnosc.Kwota; else return 0.0m; }
            set { if (Platnosc == null) Platnosc = new XPPlatnosc(Session); Platnosc.Kwota = value; }
        }
        [NonPersistent]
        public decimal KwotaNeg
        {
            // A sign-flipped view of the amount: setting KwotaNeg to 50 stores -50 in the payment.
            get { return -Kwota; }
            set { Kwota = -value; }
        }
        [NonPersistent]
        public decimal KwotaAbs
        {
            get { return Math.Abs(Kwota); }
        }
        [NonPersistent]
        public KpWierszRodzajEnum RodzajKP
        {
            // RodzajKP and RodzajKW both cast the same stored integer, and the cast does no range
            // check.
            get { return (KpWierszRodzajEnum)Rodzaj; }
            set { Rodzaj = (int)value; }
        }
        [NonPersistent]
        public KwWierszRodzajEnum RodzajKW
        {
            get { return (KwWierszRodzajEnum)Rodzaj; }
            set { Rodzaj = (int)value; }
        }

        #endregion

        #region "Pola persystentne"

        /// <summary>
        /// This indexed KwKpID foreign key to the parent document is declared as one end of an XPO
        /// association.
        /// </summary>
        [Indexed(Name = "iKwKpID_kpkw_wiersz")]
        [Association]
        [Persistent("KwKpID")]
        public XPKpkw KwKp
        {
            get { return fKwKp; }
            set { SetPropertyValue<XPKpkw>("KwKp", ref fKwKp, value); }
        }
        [Indexed(Name = "iPlatnoscID_kpkw_wiersz")]
        [Persistent("PlatnoscID")]
        public XPPlatnosc Platnosc
        {
            get { return fPlatnosc; }
            set { SetPropertyValue<XPPlatnosc>("Platnosc", ref fPlatnosc, value); }
        }
        public int Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue("Rodzaj", ref fRodzaj, value); }
        }
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue("Opis", ref fOpis, value); }
        }
        #endregion
    }
}
