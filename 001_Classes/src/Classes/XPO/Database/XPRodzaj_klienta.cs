/*
 * Maps the rodzaj_klienta table to an XPO lite object holding a long id and a name, with setters
 * going through SetPropertyValue so the session tracks each change.
 */
using DevExpress.Xpo;
namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("rodzaj_klienta")]
    public class XPRodzaj_klienta : XPLiteObject, XpoSqlI
    {
        long fId_rodzaju;
        string fNazwa;
        public XPRodzaj_klienta(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) makes XPO generate the id on insert, so new objects need no id assigned.
        /// </summary>
        [Key(true)]
        [Persistent("id_rodzaju")]
        public long Id_rodzaju
        {
            get { return fId_rodzaju; }
            set { SetPropertyValue<long>("Id_rodzaju", ref fId_rodzaju, value); }
        }
        [Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
    }
}
