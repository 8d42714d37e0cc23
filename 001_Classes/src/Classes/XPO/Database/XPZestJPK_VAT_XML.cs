/*
 * Maps the zestjpkvatxml table, with one stored JPK_VAT summary per row. Each row holds the
 * provider id, a period given by DataOd and DataDo with its range type, a correction marker, net
 * and tax totals, free XML settings text and the related XPPlik. Plain properties keep their
 * values in fields, while PlikXml is a delayed reference that is loaded only when read.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Przechowuje sparsowane dane z jpk_vat
    /// </summary>
    [Persistent("zestjpkvatxml")]
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    public class XPZestJpkVatXml : XPLiteObject, XpoSqlI
    {
        private Int64 fID_ZestJpkVatXml;
        private Int64 fId_uslugodawcy;
        private string fUwagi;
        private string fTworca;
        private sbyte fTypZakresu;
        private DateTime fDataOd;
        private DateTime fDataDo;
        private char fKorekta;
        private decimal fNetto;
        private decimal fPodatek;
        private string fInneUstawieniaXML;

        public XPZestJpkVatXml(Session session) : base(session) {}

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) makes the database generate this id; since it has no Persistent attribute, its
        /// column takes the property name.
        /// </summary>
        [Key(true)]
        public Int64 ID_ZestJpkVatXml
        {
            set { SetPropertyValue<Int64>("ID_ZestJpkVatXml", ref fID_ZestJpkVatXml, value); }
            get { return fID_ZestJpkVatXml; }
        }

        /// <summary>
        /// A plain numeric id with its own index rather than an object reference, so no related
        /// object is loaded with it.
        /// </summary>
        [Indexed(Name = "id_uslugodawcy")]
        [Persistent("id_uslugodawcy")]
        public Int64 Id_uslugodawcy
        {
            set { SetPropertyValue<Int64>("Id_uslugodawcy", ref fId_uslugodawcy, value); }
            get { return fId_uslugodawcy; }
        }

        [Size(250)]
        [Persistent("uwagi")]
        public String Uwagi
        {
            set { SetPropertyValue<String>("Uwagi", ref fUwagi, value); }
            get { return fUwagi; }
        }

        [Size(30)]
        [Persistent("tworca")]
        public String Tworca
        {
            set { SetPropertyValue<String>("Tworca", ref fTworca, value); }
            get { return fTworca; }
        }

        [Persistent("typZakresu")]
        public sbyte TypZakresu
        {
            set { SetPropertyValue<sbyte>("TypZakresu", ref fTypZakresu, value); }
            get { return fTypZakresu; }
        }

        [Persistent("dataOd")]
        public DateTime DataOd
        {
            set { SetPropertyValue<DateTime>("DataOd", ref fDataOd, value); }
            get { return fDataOd; }
        }

        [Persistent("dataDo")]
        public DateTime DataDo
        {
            set { SetPropertyValue<DateTime>("DataDo", ref fDataDo, value); }
            get { return fDataDo; }
        }

        [Persistent("korekta")]
        public char Korekta
        {
            set { SetPropertyValue<char>("Korekta", ref fKorekta, value); }
            get { return fKorekta; }
        }

        [Persistent("netto")]
        public decimal Netto
        {
            set { SetPropertyValue<decimal>("Netto", ref fNetto, value); }
            get { return fNetto; }
        }

        [Persistent("podatek")]
        public decimal Podatek
        {
            set { SetPropertyValue<decimal>("Podatek", ref fPodatek, value); }
            get { return fPodatek; }
        }

        /// <summary>
        /// Unlimited size so the whole settings XML text fits in one column.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Persistent("inneUstawieniaXML")]
        public String InneUstawieniaXML
        {
            set { SetPropertyValue<String>("InneUstawieniaXML", ref fInneUstawieniaXML, value); }
            get { return fInneUstawieniaXML; }
        }

        /// <summary>
        /// Delayed keeps the XPPlik out of the initial load and fetches it on the first get.
        /// Aggregated makes it part of this record, so XPO deletes it together with the record.
        /// There is no backing field: the value lives in XPO's delayed storage under the name
        /// passed, which must match the property name.
        /// </summary>
        [Persistent("plikid"), Delayed, Aggregated]
        public XPPlik PlikXml {
          get { return (XPPlik)GetDelayedPropertyValue("PlikXml"); }
          set { SetDelayedPropertyValue("PlikXml", value); }
        }
    }
}
