using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Maps to table szablon. XPLiteObject adds no optimistic-locking or deferred-deletion columns,
    /// so deletes remove rows outright.
    /// </summary>
    [PersistentAttribute("szablon")]
    public class XPSzablon: XPLiteObject, XpoSqlI
    {
        int fId_szablonu;
        string fNumery_par;
        string fNazwa;
        public XPSzablon(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) makes the database generate the id on first save.
        /// </summary>
        [KeyAttribute(true)]
        [PersistentAttribute("id_szablonu")]
        public int Id_szablonu 
        {
            get { return fId_szablonu; }
            set { SetPropertyValue<int>("Id_szablonu", ref fId_szablonu, value); }
        }

        [PersistentAttribute("numery_par")]
        public string Numery_par
        {
            get { return fNumery_par; }
            set { SetPropertyValue<string>("Numery_par", ref fNumery_par, value); }
        }

        [PersistentAttribute("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }
    }
}
