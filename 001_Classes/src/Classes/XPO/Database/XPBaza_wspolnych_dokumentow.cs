/*
 * Stores shared documents as whole files in the baza_wspolnych_dokumentow table, one row per file,
 * through a lightweight XPO object. Each row pairs the file's bytes with its name, author and a
 * free-text comment. Rows are keyed by a database-generated 64-bit id.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("baza_wspolnych_dokumentow")]
    public class XPBaza_wspolnych_dokumentow : XPLiteObject, XpoSqlI
    {
        #region Property

        long fId_dokumentu;
        /// <summary>
        /// Key(true) makes the database generate this 64-bit id when the row is inserted.
        /// </summary>
        [Key(true), Persistent("id_dokumentu")]
        public long Id_dokumentu
        {
            get { return fId_dokumentu; }
            set { SetPropertyValue<long>("Id_dokumentu", ref fId_dokumentu, value); }
        }

        string fNazwa_pliku;
        [Persistent("nazwa_pliku")]
        public string Nazwa_pliku
        {
            get { return fNazwa_pliku; }
            set { SetPropertyValue<string>("Nazwa_pliku", ref fNazwa_pliku, value); }
        }

        /// <summary>
        /// Holds the complete file content. SizeAttribute.Unlimited lets XPO map it to a column
        /// type without a length cap.
        /// </summary>
        byte[] fPlik;
        [Size(SizeAttribute.Unlimited), Persistent("plik"), MemberDesignTimeVisibility(true)]
        public byte[] Plik
        {
            get { return fPlik; }
            set { SetPropertyValue<byte[]>("Plik", ref fPlik, value); }
        }

        string fAutor;
        [Persistent("autor")]
        public string Autor
        {
            get { return fAutor; }
            set { SetPropertyValue<string>("Autor", ref fAutor, value); }
        }

        string fKomentarz;
        /// <summary>
        /// Unlimited size maps the comment to a text column with no length limit. The other strings
        /// here keep XPO's default size.
        /// </summary>
        [Size(SizeAttribute.Unlimited), Persistent("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }


        #endregion




        public XPBaza_wspolnych_dokumentow(Session session) : base(session)
        { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
