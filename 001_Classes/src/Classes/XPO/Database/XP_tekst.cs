using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    // id_tekstu, tresc, komentarz
    [PersistentAttribute("tekst")]
    public class XPTekst: XPLiteObject, XpoSqlI
    {
        long fId_tekstu;
        string fTresc;
        string fKomentarz;
        public XPTekst(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [KeyAttribute(true)]
        [PersistentAttribute("id_tekstu")]
        public long Id_tekstu
        {
            get { return fId_tekstu; }
            set { SetPropertyValue<long>("Id_tekstu", ref fId_tekstu, value); }
        }

        /// <summary>
        /// Unlimited size lets XPO map both text columns to the database's unbounded text type
        /// instead of a fixed-width string.
        /// </summary>
        [SizeAttribute(SizeAttribute.Unlimited)]
        [PersistentAttribute("tresc")]
        public string Tresc
        {
            get { return fTresc; }
            set { SetPropertyValue<string>("Tresc", ref fTresc, value); }
        }

        [SizeAttribute(SizeAttribute.Unlimited)]
        [PersistentAttribute("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }
    }
}
