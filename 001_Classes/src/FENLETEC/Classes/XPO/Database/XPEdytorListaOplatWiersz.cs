/*
 * Maps one row of the oplata_dok table to a DevExpress XPO persistent object that a session loads,
 * tracks and saves. Each column has a private backing field. Each field has a property whose
 * setter goes through SetPropertyValue, which stores the value and raises XPO's change
 * notification so the session knows the object has changed. The row points to a parent
 * XPEdytorListaOplat through Lista. As an XPLiteObject it carries no deferred-deletion or
 * optimistic-locking columns, only the mapped members below.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("oplata_dok")]
    public class XPEdytorListaOplatWiersz : XPLiteObject, XpoSqlI
    {
        /// <summary>
        /// XPO uses this constructor both for rows read from the database and for new objects, and
        /// the given session owns the object from then on.
        /// </summary>
        public XPEdytorListaOplatWiersz(Session session) : base(session) { }

        /// <summary>
        /// XPO runs this only for newly created objects, never for loaded rows, and it adds no
        /// defaults beyond the field initializers.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private int fOid;
        /// <summary>
        /// Key(true) makes XPO take the value from the database's generated identity when a new
        /// object is first saved, so it reads 0 until then.
        /// </summary>
        [Key(true), Persistent("id_oplaty")]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue("Oid", ref fOid, value); }
        }

        XPEdytorListaOplat fLista;
        /// <summary>
        /// XPO stores the reference as the parent's key in column EdytorListaOplatID, and a null
        /// reference leaves that column empty.
        /// </summary>
        [Persistent("EdytorListaOplatID")]
        public XPEdytorListaOplat Lista
        {
            get { return fLista; }
            set { SetPropertyValue("Lista", ref fLista, value); }
        }

        int fId_osoby;
        /// <summary>
        /// Indexed asks XPO to create a database index named id_osoby on this column when it builds
        /// the schema.
        /// </summary>
        [Persistent("id_osoby"), Indexed(Name = "id_osoby")]
        public int Id_osoby
        {
            get { return fId_osoby; }
            set { SetPropertyValue("Id_osoby", ref fId_osoby, value); }
        }

        string fRodzaj = null;
        [Persistent("rodzaj")]
        public string Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue("Rodzaj", ref fRodzaj, value); }
        }

        double fKwota = 0.0;
        [Persistent("kwota")]
        public double Kwota
        {
            get { return fKwota; }
            set { SetPropertyValue("Kwota", ref fKwota, value); }
        }

        double fWartosc_przedmiotu = 0.0;
        [Persistent("wartosc_przedmiotu")]
        public double Wartosc_przedmiotu
        {
            get { return fWartosc_przedmiotu; }
            set { SetPropertyValue("Wartosc_przedmiotu", ref fWartosc_przedmiotu, value); }
        }

        double fStawka = 0.0;
        [Persistent("stawka")]
        public double Stawka
        {
            get { return fStawka; }
            set { SetPropertyValue("Stawka", ref fStawka, value); }
        }

        int fGrupa_podatkowa = 0;
        [Persistent("grupa_podatkowa")]
        public int Grupa_podatkowa
        {
            get { return fGrupa_podatkowa; }
            set { SetPropertyValue("Grupa_podatkowa", ref fGrupa_podatkowa, value); }
        }

        byte[] fTextRtf = null;
        /// <summary>
        /// SizeAttribute.Unlimited maps the array to an unlimited-length binary column, and it
        /// stays null until a value is assigned. Text is mapped the same way.
        /// </summary>
        [Persistent("textRtf"), Size(SizeAttribute.Unlimited), MemberDesignTimeVisibility(true)]
        public byte[] TextRtf
        {
            get { return fTextRtf; }
            set { SetPropertyValue("TextRtf", ref fTextRtf, value); }
        }

        byte[] fText = null;
        [Persistent("text"), Size(SizeAttribute.Unlimited), MemberDesignTimeVisibility(true)]
        public byte[] Text
        {
            get { return fText; }
            set { SetPropertyValue("Text", ref fText, value); }
        }

        sbyte fCzy_ma_naglowek = 0;
        [Persistent("czy_ma_naglowek")]
        public sbyte Czy_ma_naglowek
        {
            get { return fCzy_ma_naglowek; }
            set { SetPropertyValue("Czy_ma_naglowek", ref fCzy_ma_naglowek, value); }
        }

        string fUwagi = null;
        [Persistent("uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue("Uwagi", ref fUwagi, value); }
        }
    }
}
