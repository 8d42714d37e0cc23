using System;
using DevExpress.Xpo;
namespace FENLETEC.Classes.XPO.Database {
    /// <summary>
    /// Wrapper dla tabeli bazy danych dbo.naglowek
    /// </summary>
    [Persistent("naglowek")]
    public class XPNaglowek : XPLiteObject, XpoSqlI
    {
        #region fields
        
        private int fId_naglowek;
        
        private Byte[] fNaglowek;
        
        #endregion


        /// <summary>
        /// XPO needs this Session constructor to build instances when it loads rows.
        /// </summary>
        public XPNaglowek(Session session) :
                base(session)
        { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        [Key(true), Persistent("id_naglowek")]
        public int Id_naglowek
        {
            get { return fId_naglowek; }
            set { SetPropertyValue<int>("Id_naglowek", ref fId_naglowek, value); }
        }
        /// <summary>
        /// Size(-1) removes the length limit, so the column is created as an unbounded binary type.
        /// </summary>
        [Size(-1), Persistent("naglowek")]
        [MemberDesignTimeVisibility(true)]
        public Byte[] Naglowek
        {
            get { return fNaglowek; }
            set { SetPropertyValue<Byte[]>("Naglowek", ref fNaglowek, value); }
        }
    }
}
