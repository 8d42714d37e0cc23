/*
 * Maps the ustawienia_ini table, where each row keeps a whole file as a byte blob together with
 * its name, the creator's name and a date. The class only stores and loads these values and does
 * no processing of its own.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("ustawienia_ini")]
    public class XPUstawienia_ini : XPLiteObject, XpoSqlI
    {
        private Int64 fId_ust_ini;
        private string fNazwa;
        private string fTworca;
        private DateTime fData;
        private Byte[] fPlik;

        public XPUstawienia_ini(Session session) : base(session) {}

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) lets the database generate the id on insert, so new objects should leave it
        /// unset.
        /// </summary>
        [Key(true)]
        [Persistent("id_ust_ini")]
        public Int64 Id_ust_ini
        {
            set { SetPropertyValue<Int64>("Id_ust_ini", ref fId_ust_ini, value); }
            get { return fId_ust_ini; }
        }

        [Size(50)]
        [Persistent("nazwa")]
        public String Nazwa
        {
            set { SetPropertyValue<String>("Nazwa", ref fNazwa, value); }
            get { return fNazwa; }
        }

        [Size(30)]
        [Persistent("tworca")]
        public String Tworca
        {
            set { SetPropertyValue<String>("Tworca", ref fTworca, value); }
            get { return fTworca; }
        }

        [Persistent("data")]
        public DateTime Data
        {
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
            get { return fData; }
        }

        /// <summary>
        /// Unlimited size lets XPO use a column type large enough to hold the full file content.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [Persistent("plik"), DevExpress.Xpo.MemberDesignTimeVisibility(true)]
        public Byte[] Plik
        {
            set { SetPropertyValue<Byte[]>("Plik", ref fPlik, value); }
            get { return fPlik; }
        }
    }
}
