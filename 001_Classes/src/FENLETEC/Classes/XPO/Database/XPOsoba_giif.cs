/*
 * Maps one row of the osoba_giif table to an XPO persistent object keyed by Id_osoby. It carries
 * Id_uslugodawcy and seven string columns. Every setter goes through SetPropertyValue, so the
 * owning session sees each change and writes it on the next save.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("osoba_giif")]
    public class XPOsoba_giif : XPLiteObject, XpoSqlI
    {
        public XPOsoba_giif(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        private long fId_osoby;
        /// <summary>
        /// Key(true) makes XPO fill the key from the database's generated identity on first save.
        /// Because the type is long, a new object reports 0 until then.
        /// </summary>
        [Key(true), Persistent("id_osoby")]
        public long Id_osoby
        {
            get { return fId_osoby; }
            set { SetPropertyValue("Id_osoby", ref fId_osoby, value); }
        }

        private long fId_uslugodawcy = 0;
        /// <summary>
        /// The column is indexed under the name id_uslugodawcy. Since long is not nullable, an
        /// unset value is stored as 0, never as null.
        /// </summary>
        [Persistent("id_uslugodawcy"), Indexed(Name = "id_uslugodawcy")]
        public long Id_uslugodawcy
        {
            get { return fId_uslugodawcy; }
            set { SetPropertyValue("Id_uslugodawcy", ref fId_uslugodawcy, value); }
        }

        private string fImie = null;
        /// <summary>
        /// No Size attribute, so this column and the two after it get XPO's default string length,
        /// unlike the contact columns below.
        /// </summary>
        [Persistent("imie")]
        public string Imie
        {
            get { return fImie; }
            set { SetPropertyValue("Imie", ref fImie, value); }
        }

        string fNazwisko = null;
        [Persistent("nazwisko")]
        public string Nazwisko
        {
            get { return fNazwisko; }
            set { SetPropertyValue("Nazwisko", ref fNazwisko, value); }
        }

        string fStanowisko = null;
        [Persistent("stanowisko")]
        public string Stanowisko
        {
            get { return fStanowisko; }
            set { SetPropertyValue("Stanowisko", ref fStanowisko, value); }
        }

        string fTelefon = null;
        /// <summary>
        /// Size(50) caps the column at 50 characters. Faks, Telefon_komorkowy and Email use the
        /// same limit.
        /// </summary>
        [Persistent("telefon"), Size(50)]
        public string Telefon
        {
            get { return fTelefon; }
            set { SetPropertyValue("Telefon", ref fTelefon, value); }
        }

        string fFaks = null;
        [Persistent("faks"), Size(50)]
        public string Faks
        {
            get { return fFaks; }
            set { SetPropertyValue("Faks", ref fFaks, value); }
        }

        string fTelefon_komorkowy = null;
        [Persistent("telefon_komorkowy"), Size(50)]
        public string Telefon_komorkowy
        {
            get { return fTelefon_komorkowy; }
            set { SetPropertyValue("Telefon_komorkowy", ref fTelefon_komorkowy, value); }
        }

        string fEmail = null;
        [Persistent("email"), Size(50)]
        public string Email
        {
            get { return fEmail; }
            set { SetPropertyValue("Email", ref fEmail, value); }
        }
    }
}
