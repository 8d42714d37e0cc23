/*
 * Maps one client row of the p_xtb_klient table as an XPO lite object. The row has a hand-assigned
 * numeric key, name and address text, identity and registration numbers, free-text notes, three
 * single-character columns and a unique Id_xtb number. The class holds no logic of its own: every
 * property stores its value through SetPropertyValue, which records the change so that the session
 * writes it on the next commit. Size values only shape the columns XPO would create, and XPO does
 * not check string length before saving.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("p_xtb_klient")]
    public class XPP_xtb_klient : XPLiteObject, XpoSqlI
    {
        public XPP_xtb_klient(DevExpress.Xpo.Session session) : base(session) { }
        /// <summary>
        /// XPO calls this only for objects created in code, not for rows loaded from the database.
        /// It adds nothing to the base call, so every field of a new client starts at its type
        /// default: null for strings, 0 for numbers and '\0' for chars.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }


        #region Persistent Property

        long fId_klienta;
        /// <summary>
        /// Key without autogeneration means the caller must assign Id_klienta before saving. Two
        /// objects given the same value collide on the primary key at commit, and an unassigned one
        /// is saved as 0.
        /// </summary>
        [Key, Persistent("id_klienta")]
        public long Id_klienta
        {
            get { return fId_klienta; }
            set { SetPropertyValue<long>("Id_klienta", ref fId_klienta, value); }
        }

        /// <summary>
        /// Typ, Imie, Nazwisko, Mail, Tel and Fax carry no Size attribute, so when XPO creates the
        /// schema they get its default string length of 100 characters.
        /// </summary>
        string fTyp;
        [Persistent("typ")]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<string>("Typ", ref fTyp, value); }
        }

        string fImie;
        [Persistent("imie")]
        public string Imie
        {
            get { return fImie; }
            set { SetPropertyValue<string>("Imie", ref fImie, value); }
        }

        string fNazwisko;
        [Persistent("nazwisko")]
        public string Nazwisko
        {
            get { return fNazwisko; }
            set { SetPropertyValue<string>("Nazwisko", ref fNazwisko, value); }
        }

        string fNazwa;
        /// <summary>
        /// The widths set here, such as 200 for Nazwa and 10 for Numer_domu, are column lengths
        /// only. What happens to a longer value is decided by the database at commit time, not by
        /// this class.
        /// </summary>
        [Size(200), Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>("Nazwa", ref fNazwa, value); }
        }

        string fUlica;
        [Size(50), Persistent("ulica")]
        public string Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue<string>("Ulica", ref fUlica, value); }
        }

        string fNumer_domu;
        [Size(10), Persistent("numer_domu")]
        public string Numer_domu
        {
            get { return fNumer_domu; }
            set { SetPropertyValue<string>("Numer_domu", ref fNumer_domu, value); }
        }

        string fNumer_lokalu;
        [Size(10), Persistent("numer_lokalu")]
        public string Numer_lokalu
        {
            get { return fNumer_lokalu; }
            set { SetPropertyValue<string>("Numer_lokalu", ref fNumer_lokalu, value); }
        }

        string fKod_pocztowy;
        [Size(10), Persistent("kod_pocztowy")]
        public string Kod_pocztowy
        {
            get { return fKod_pocztowy; }
            set { SetPropertyValue<string>("Kod_pocztowy", ref fKod_pocztowy, value); }
        }

        string fMiejscowosc;
        [Size(50), Persistent("miejscowosc")]
        public string Miejscowosc
        {
            get { return fMiejscowosc; }
            set { SetPropertyValue<string>("Miejscowosc", ref fMiejscowosc, value); }
        }

        string fKraj;
        [Size(50), Persistent("kraj")]
        public string Kraj
        {
            get { return fKraj; }
            set { SetPropertyValue<string>("Kraj", ref fKraj, value); }
        }

        string fObywatelstwo;
        /// <summary>
        /// Holds at most two characters, the same width as Rodzaj_dokumentu_tozsamosci.
        /// </summary>
        [Size(2), Persistent("obywatelstwo")]
        public string Obywatelstwo
        {
            get { return fObywatelstwo; }
            set { SetPropertyValue<string>("Obywatelstwo", ref fObywatelstwo, value); }
        }

        string fMail;
        [Persistent("mail")]
        public string Mail
        {
            get { return fMail; }
            set { SetPropertyValue<string>("Mail", ref fMail, value); }
        }

        /// <summary>
        /// A plain int with no mapping to named values in this class; a new object starts at 0.
        /// </summary>
        int fRodzaj;
        [Persistent("rodzaj")]
        public int Rodzaj
        {
            get { return fRodzaj; }
            set { SetPropertyValue<int>("Rodzaj", ref fRodzaj, value); }
        }

        string fTel;
        [Persistent("tel")]
        public string Tel
        {
            get { return fTel; }
            set { SetPropertyValue<string>("Tel", ref fTel, value); }
        }

        string fFax;
        [Persistent("fax")]
        public string Fax
        {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }

        string fNip;
        [Size(15), Persistent("nip")]
        public string Nip
        {
            get { return fNip; }
            set { SetPropertyValue<string>("Nip", ref fNip, value); }
        }

        string fPesel;
        [Size(11), Persistent("pesel")]
        public string Pesel
        {
            get { return fPesel; }
            set { SetPropertyValue<string>("Pesel", ref fPesel, value); }
        }

        string fRegon;
        [Size(15), Persistent("regon")]
        public string Regon
        {
            get { return fRegon; }
            set { SetPropertyValue<string>("Regon", ref fRegon, value); }
        }

        string fRodzaj_dokumentu_tozsamosci;
        [Size(2), Persistent("rodzaj_dokumentu_tozsamosci")]
        public string Rodzaj_dokumentu_tozsamosci
        {
            get { return fRodzaj_dokumentu_tozsamosci; }
            set { SetPropertyValue<string>("Rodzaj_dokumentu_tozsamosci", ref fRodzaj_dokumentu_tozsamosci, value); }
        }

        string fNumer_dokumentu_tozsamosci;
        [Size(25), Persistent("numer_dokumentu_tozsamosci")]
        public string Numer_dokumentu_tozsamosci
        {
            get { return fNumer_dokumentu_tozsamosci; }
            set { SetPropertyValue<string>("Numer_dokumentu_tozsamosci", ref fNumer_dokumentu_tozsamosci, value); }
        }

        string fNumer_konta;
        [Size(56), Persistent("numer_konta")]
        public string Numer_konta
        {
            get { return fNumer_konta; }
            set { SetPropertyValue<string>("Numer_konta", ref fNumer_konta, value); }
        }

        string fNumer_rejestru_sadowego;
        [Size(10), Persistent("numer_rejestru_sadowego")]
        public string Numer_rejestru_sadowego
        {
            get { return fNumer_rejestru_sadowego; }
            set { SetPropertyValue<string>("Numer_rejestru_sadowego", ref fNumer_rejestru_sadowego, value); }
        }

        string fNumer_swift;
        [Size(15), Persistent("numer_swift")]
        public string Numer_swift
        {
            get { return fNumer_swift; }
            set { SetPropertyValue<string>("Numer_swift", ref fNumer_swift, value); }
        }

        string fOpis;
        /// <summary>
        /// SizeAttribute.Unlimited maps Opis, Dodatkowe_informacje and Komentarz to the provider's
        /// large text type instead of a fixed-length column.
        /// </summary>
        [Size(SizeAttribute.Unlimited), Persistent("opis")]
        public string Opis
        {
            get { return fOpis; }
            set { SetPropertyValue<string>("Opis", ref fOpis, value); }
        }

        string fDodatkowe_informacje;
        [Size(SizeAttribute.Unlimited), Persistent("dodatkowe_informacje")]
        public string Dodatkowe_informacje
        {
            get { return fDodatkowe_informacje; }
            set { SetPropertyValue<string>("Dodatkowe_informacje", ref fDodatkowe_informacje, value); }
        }

        string fKomentarz;
        [Size(SizeAttribute.Unlimited), Persistent("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }

        /// <summary>
        /// Stored as a single character. An unset value is '\0', not a space or a letter, so code
        /// that reads Walidacja, Recznie or Nie_kasoj sees that value for any client created
        /// without setting them.
        /// </summary>
        char fWalidacja;
        [Persistent("walidacja")]
        public char Walidacja
        {
            get { return fWalidacja; }
            set { SetPropertyValue<char>("Walidacja", ref fWalidacja, value); }
        }

        long fId_xtb;
        /// <summary>
        /// The unique index makes the database reject a second row with the same Id_xtb on commit.
        /// The field is a long that starts at 0, so two new clients saved without setting it also
        /// collide, because both carry 0.
        /// </summary>
        [Indexed(Name = "id_xtb", Unique = true), Persistent("id_xtb")]
        public long Id_xtb
        {
            get { return fId_xtb; }
            set { SetPropertyValue<long>("Id_xtb", ref fId_xtb, value); }
        }

        char fRecznie;
        [Persistent("recznie")]
        public char Recznie
        {
            get { return fRecznie; }
            set { SetPropertyValue<char>("Recznie", ref fRecznie, value); }
        }

        char fNie_kasoj;
        [Persistent("nie_kasoj")]
        public char Nie_kasoj
        {
            get { return fNie_kasoj; }
            set { SetPropertyValue<char>("Nie_kasoj", ref fNie_kasoj, value); }
        }

        string fAuth_person;
        /// <summary>
        /// Auth_person and Aml share a width of 255 characters, the widest fixed size in this
        /// class.
        /// </summary>
        [Size(255), Persistent("auth_person")]
        public string Auth_person
        {
            get { return fAuth_person; }
            set { SetPropertyValue<string>("Auth_person", ref fAuth_person, value); }
        }

        string fAml;
        [Size(255), Persistent("aml")]
        public string Aml
        {
            get { return fAml; }
            set { SetPropertyValue<string>("Aml", ref fAml, value); }
        }
        #endregion
    }
}
