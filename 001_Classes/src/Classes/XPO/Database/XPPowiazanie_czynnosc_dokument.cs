/*
 * Maps the powiazanie_czynnosc_dokument table, which links an activity id to a document given as a
 * file path and a short format string. The activity is held as a plain indexed long rather than an
 * object reference, so loading a link never loads an activity object.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("powiazanie_czynnosc_dokument")]
    public class XPPowiazanie_czynnosc_dokument : XPLiteObject, XpoSqlI
    {
        public XPPowiazanie_czynnosc_dokument(Session session) : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private long fId_powiazania;
        [Key(true), Persistent("id_powiazania")]

        public long Id_powiazania
        {
            get { return fId_powiazania; }
            set { SetPropertyValue<long>(nameof(Id_powiazania), ref fId_powiazania, value); }
        }

        private long fId_czynnosci;
        [Indexed(Name = "id_czynnosci"), Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue<long>(nameof(Id_czynnosci), ref fId_czynnosci, value); }
        }

        /// <summary>
        /// Unlimited size maps the path to a text column, while Format is limited to 10 characters.
        /// </summary>
        private string fSciezka;
        [Size(SizeAttribute.Unlimited), Persistent("sciezka")]
        public string Sciezka
        {
            get { return fSciezka; }
            set { SetPropertyValue<string>(nameof(Sciezka), ref fSciezka, value); }
        }

        private string fFormat;
        [Size(10), Persistent("format")]
        public string Format
        {
            get { return fFormat; }
            set { SetPropertyValue<string>(nameof(Format), ref fFormat, value); }
        }

    }
}
