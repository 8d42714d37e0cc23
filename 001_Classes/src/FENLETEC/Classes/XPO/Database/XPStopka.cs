#define SQLITE
#define MSSQL
#define ORACLE
#define POSTGRES
#define MYSQL

using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
        [Persistent("stopka")]
    public class XPStopka : XPLiteObject, XpoSqlI
    {


        public XPStopka(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        int fId_stopka;
        [
        Key(true),
        Persistent("id_stopka")]
        public int Id_stopka
        {
            get
            {
                return fId_stopka;
            }
            set
            {
                SetPropertyValue("Id_stopka", ref fId_stopka, value);
            }
        }
        /// <summary>
        /// Holds the raw bytes as stored; the object neither reads nor interprets their content.
        /// </summary>
        byte[] fStopka;
        [
        Size(SizeAttribute.Unlimited),
        Persistent("stopka"),
        MemberDesignTimeVisibility(true)]
        public byte[] Stopka
        {
            get
            {
                return fStopka;
            }
            set
            {
                SetPropertyValue("Stopka", ref fStopka, value);
            }
        }

    }
}
