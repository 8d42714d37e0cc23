using DevExpress.XtraScheduler;
using DevExpress.Xpo;
using FENLETEC.Classes.Reflection;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("lista")]
    public class XPEdytorListaOplat : XPLiteObject, XpoSqlI
    {
        private int fOid;
        /// <summary>
        /// Key(true) means id_listy is generated on save, so an unsaved list has no real Oid yet.
        /// </summary>
        [Key(true), Persistent("id_listy")]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue<int>("Oid", ref fOid, value); }
        }
        string fNazwa;
        [Persistent("nazwa_listy")]
        public string Nazwa
        {
            get => fNazwa;
            set => SetPropertyValue(nameof(Nazwa), ref fNazwa, value);
        }

        /// <summary>
        /// Aggregated ties the Oplaty rows to this list, so deleting the list deletes its rows.
        /// </summary>
        [Association, Aggregated]
        public XPCollection<XPEdytorListaOplatWiersz> Oplaty
        {
            get { return GetCollection<XPEdytorListaOplatWiersz>("Oplaty"); }
        }
        public XPEdytorListaOplat(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
