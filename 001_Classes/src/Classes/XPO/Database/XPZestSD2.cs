/*
 * Maps the zestsd2 table and mirrors the zestpcc2 mapping member for member. The shared members
 * are the provider id, a period from DataOd to DataDo with its range type, a correction marker,
 * Kodus and Nazwaus, tax and paid amounts, settings XML, a reference id and five file ids. Each
 * file id is a plain indexed Int64 column instead of an XPO reference, so nothing ties the
 * lifetime of those files to this row. Values only pass through SetPropertyValue, which records
 * changes for XPO to save; the class adds no logic of its own.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Przechowuje informacje o SD2 i SD2/B
    /// </summary>
    [Persistent("zestsd2")]
    public class XPZestsd2 : XPLiteObject, XpoSqlI
    {
        private Int64 fID_ZestSd2;
        private Int64 fId_uslugodawcy;
        private string fUwagi;
        private string fTworca;
        private sbyte fTypZakresu;
        private DateTime fDataOd;
        private DateTime fDataDo;
        private char fKorekta;
        private string fKodus;
        private string fNazwaus;
        private decimal fPodatek;
        private decimal fWplacono;
        private string fInneUstawieniaXML;
        private string fRefid;
        private Int64 fPlikid_Pdf;
        private Int64 fPlikid_Xml;
        private Int64 fPlikid_XmlSig;
        private Int64 fPlikid_XmlSigEnv;
        private Int64 fPlikid_upo;

        public XPZestsd2(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Generated by the database on insert because of Key(true); the column keeps the
        /// property's own name.
        /// </summary>
        [Key(true)]
        public Int64 ID_ZestSd2
        {
            set { SetPropertyValue<Int64>("ID_ZestSd2", ref fID_ZestSd2, value); }
            get { return fID_ZestSd2; }
        }

        /// <summary>
        /// Index named id_uslugodawcy to speed up filtering these records by provider.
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

        /// <summary>
        /// Stored as a signed byte, so values range from -128 to 127.
        /// </summary>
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

        /// <summary>
        /// A single char column rather than a bool, so more than two states can be stored.
        /// </summary>
        [Persistent("korekta")]
        public char Korekta
        {
            set { SetPropertyValue<char>("Korekta", ref fKorekta, value); }
            get { return fKorekta; }
        }

        /// <summary>
        /// Column limited to six characters by Size(6).
        /// </summary>
        [Size(6)]
        [Persistent("kodus")]
        public String Kodus
        {
            set { SetPropertyValue<String>("Kodus", ref fKodus, value); }
            get { return fKodus; }
        }

        [Size(255)]
        [Persistent("nazwaus")]
        public String Nazwaus
        {
            set { SetPropertyValue<String>("Nazwaus", ref fNazwaus, value); }
            get { return fNazwaus; }
        }

        [Persistent("podatek")]
        public decimal Podatek
        {
            set { SetPropertyValue<decimal>("Podatek", ref fPodatek, value); }
            get { return fPodatek; }
        }

        [Persistent("wplacono")]
        public decimal Wplacono
        {
            set { SetPropertyValue<decimal>("Wplacono", ref fWplacono, value); }
            get { return fWplacono; }
        }

        /// <summary>
        /// No length limit, so the full settings XML fits.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Persistent("inneUstawieniaXML")]
        public String InneUstawieniaXML
        {
            set { SetPropertyValue<String>("InneUstawieniaXML", ref fInneUstawieniaXML, value); }
            get { return fInneUstawieniaXML; }
        }

        /// <summary>
        /// Up to 255 characters, per Size(255).
        /// </summary>
        [Size(255)]
        [Persistent("refid")]
        public String Refid
        {
            set { SetPropertyValue<String>("Refid", ref fRefid, value); }
            get { return fRefid; }
        }

        /// <summary>
        /// Holds only the file's id. It stays 0 when no file has been assigned, and no file row is
        /// checked or loaded from it.
        /// </summary>
        [Indexed(Name = "plikid_Pdf")]
        [Persistent("plikid_Pdf")]
        public Int64 Plikid_Pdf
        {
            set { SetPropertyValue<Int64>("Plikid_Pdf", ref fPlikid_Pdf, value); }
            get { return fPlikid_Pdf; }
        }

        [Indexed(Name = "plikid_Xml")]
        [Persistent("plikid_Xml")]
        public Int64 Plikid_Xml
        {
            set { SetPropertyValue<Int64>("Plikid_Xml", ref fPlikid_Xml, value); }
            get { return fPlikid_Xml; }
        }

        [Indexed(Name = "plikid_XmlSig")]
        [Persistent("plikid_XmlSig")]
        public Int64 Plikid_XmlSig
        {
            set { SetPropertyValue<Int64>("Plikid_XmlSig", ref fPlikid_XmlSig, value); }
            get { return fPlikid_XmlSig; }
        }

        [Indexed(Name = "plikid_XmlSigEnv")]
        [Persistent("plikid_XmlSigEnv")]
        public Int64 Plikid_XmlSigEnv
        {
            set { SetPropertyValue<Int64>("Plikid_XmlSigEnv", ref fPlikid_XmlSigEnv, value); }
            get { return fPlikid_XmlSigEnv; }
        }

        /// <summary>
        /// Each file id carries its own named index, so the owning record can be looked up from a
        /// file id.
        /// </summary>
        [Indexed(Name = "plikid_upo")]
        [Persistent("plikid_upo")]
        public Int64 Plikid_upo
        {
            set { SetPropertyValue<Int64>("Plikid_upo", ref fPlikid_upo, value); }
            get { return fPlikid_upo; }
        }
    }
}
