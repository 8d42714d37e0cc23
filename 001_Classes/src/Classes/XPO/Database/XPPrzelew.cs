using System;

using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("przelew")]
    public class XPPrzelew : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// XPO uses this session constructor both to create new objects and to materialise loaded
        /// rows; the session passed in is the one that saves or deletes the object.
        /// </summary>
        public XPPrzelew(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// Runs only for objects created in code and adds nothing to the base call, so every string
        /// column of a new row starts as null and Id_przelewu starts at 0.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #region Persistent Property

        Int64 fId_przelewu;
        /// <summary>
        /// Key(true) lets the database assign the id on first save. Until the commit a new object
        /// reads 0, so code that copies the id earlier gets 0 rather than the final value.
        /// </summary>
        [Key(true), Persistent("id_przelewu")]
        public Int64 Id_przelewu
        {
            get { return fId_przelewu; }
            // SetPropertyValue compares the old and new values and marks the object changed only
            // when they differ. Assigning the same id twice therefore triggers no update.
            set { SetPropertyValue<Int64>("Id_przelewu", ref fId_przelewu, value); }
        }

        /// <summary>
        /// Size(10) is the only explicit length in this class. Nazwa and all K columns fall back to
        /// XPO's default string length of 100 characters when XPO creates the schema.
        /// </summary>
        string fTyp;
        [Size(10), Persistent("typ")]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<string>("Typ", ref fTyp, value); }
        }

        string fNazwa;
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        /// <summary>
        /// The K columns are interchangeable string slots with identical mapping. Each property
        /// name is the upper-case form of its column name, for example K07 maps to k07, so any new
        /// slot must keep that pairing in both the Persistent attribute and the SetPropertyValue
        /// name.
        /// </summary>
        string fK00;
        [Persistent("k00")]
        public string K00
        {
            get { return fK00; }
            set { SetPropertyValue<string>("K00", ref fK00, value); }
        }

        string fK01;
        [Persistent("k01")]
        public string K01
        {
            get { return fK01; }
            set { SetPropertyValue<string>("K01", ref fK01, value); }
        }

        string fK02;
        [Persistent("k02")]
        public string K02
        {
            get { return fK02; }
            set { SetPropertyValue<string>("K02", ref fK02, value); }
        }

        string fK03;
        [Persistent("k03")]
        public string K03
        {
            get { return fK03; }
            set { SetPropertyValue<string>("K03", ref fK03, value); }
        }

        string fK04;
        [Persistent("k04")]
        public string K04
        {
            get { return fK04; }
            set { SetPropertyValue<string>("K04", ref fK04, value); }
        }

        string fK05;
        [Persistent("k05")]
        public string K05
        {
            get { return fK05; }
            set { SetPropertyValue<string>("K05", ref fK05, value); }
        }

        string fK06;
        [Persistent("k06")]
        public string K06
        {
            get { return fK06; }
            set { SetPropertyValue<string>("K06", ref fK06, value); }
        }

        string fK07;
        [Persistent("k07")]
        public string K07
        {
            get { return fK07; }
            set { SetPropertyValue<string>("K07", ref fK07, value); }
        }

        string fK08;
        [Persistent("k08")]
        public string K08
        {
            get { return fK08; }
            set { SetPropertyValue<string>("K08", ref fK08, value); }
        }

        string fK09;
        [Persistent("k09")]
        public string K09
        {
            get { return fK09; }
            set { SetPropertyValue<string>("K09", ref fK09, value); }
        }

        /// <summary>
        /// From K10 onward the names keep the same two-digit form, which keeps property order and
        /// column order aligned when sorted as text.
        /// </summary>
        string fK10;
        [Persistent("k10")]
        public string K10
        {
            get { return fK10; }
            set { SetPropertyValue<string>("K10", ref fK10, value); }
        }

        string fK11;
        [Persistent("k11")]
        public string K11
        {
            get { return fK11; }
            set { SetPropertyValue<string>("K11", ref fK11, value); }
        }

        string fK12;
        [Persistent("k12")]
        public string K12
        {
            get { return fK12; }
            set { SetPropertyValue<string>("K12", ref fK12, value); }
        }

        string fK13;
        [Persistent("k13")]
        public string K13
        {
            get { return fK13; }
            set { SetPropertyValue<string>("K13", ref fK13, value); }
        }

        string fK14;
        [Persistent("k14")]
        public string K14
        {
            get { return fK14; }
            set { SetPropertyValue<string>("K14", ref fK14, value); }
        }

        string fK15;
        [Persistent("k15")]
        public string K15
        {
            get { return fK15; }
            set { SetPropertyValue<string>("K15", ref fK15, value); }
        }

        string fK16;
        [Persistent("k16")]
        public string K16
        {
            get { return fK16; }
            set { SetPropertyValue<string>("K16", ref fK16, value); }
        }

        string fK17;
        [Persistent("k17")]
        public string K17
        {
            get { return fK17; }
            set { SetPropertyValue<string>("K17", ref fK17, value); }
        }

        string fK18;
        [Persistent("k18")]
        public string K18
        {
            get { return fK18; }
            set { SetPropertyValue<string>("K18", ref fK18, value); }
        }

        string fK19;
        [Persistent("k19")]
        public string K19
        {
            get { return fK19; }
            set { SetPropertyValue<string>("K19", ref fK19, value); }
        }

        /// <summary>
        /// K20 is the last slot mapped; the class has no column for a twenty-second value.
        /// </summary>
        string fK20;
        [Persistent("k20")]
        public string K20
        {
            get { return fK20; }
            set { SetPropertyValue<string>("K20", ref fK20, value); }
        }

        #endregion
    }

}
