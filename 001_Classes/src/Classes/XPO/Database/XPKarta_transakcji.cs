/*
 * Maps one row of the karta_transakcji table through DevExpress XPO: several long identifiers of
 * related records, a set of size-limited code and number strings, two dates, two amount and unit
 * pairs, and a few single-character fields. Every property follows the same pattern: a private
 * backing field is read directly and written through SetPropertyValue, which records the change so
 * the session writes it on the next save. The class holds no logic beyond the mapping. XPO
 * generates the primary key on insert, and new objects start with CLR defaults because
 * AfterConstruction only calls the base.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("karta_transakcji")]
    public class XPKarta_transakcji : XPLiteObject, XpoSqlI
    {
        private long fId_karty;
        /// <summary>
        /// Key(true) makes XPO generate the key when the row is first inserted, so a new object
        /// reads 0 until then.
        /// </summary>
        [Key(true), Persistent("id_karty")]
        public long Id_karty
        {
            get { return fId_karty; }
            set { SetPropertyValue<long>("Id_karty", ref fId_karty, value); }
        }

        private long fId_czynnosci;
        /// <summary>
        /// Each of the five long identifiers from Id_czynnosci to Id_osoby carries Indexed with a
        /// Name. A schema that XPO creates therefore gets one named index per column for queries
        /// that filter on it. The setters never check that the referenced row exists. Because these
        /// are non-nullable longs, an unset link holds 0.
        /// </summary>
        [Indexed(Name="id_czynnosci"),Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue<long>("Id_czynnosci", ref fId_czynnosci, value); }
        }

        private long fId_podmiotu_wydajacego;
        [Indexed(Name="id_podmiotu_wydajacego"),Persistent("id_podmiotu_wydajacego")]
        public long Id_podmiotu_wydajacego
        {
            get { return fId_podmiotu_wydajacego; }
            set { SetPropertyValue<long>("Id_podmiotu_wydajacego", ref fId_podmiotu_wydajacego, value); }
        }

        private long fId_podmiotu_w_imieniu;
        [Indexed(Name="id_podmiotu_w_imieniu"),Persistent("id_podmiotu_w_imieniu")]
        public long Id_podmiotu_w_imieniu
        {
            get { return fId_podmiotu_w_imieniu; }
            set { SetPropertyValue<long>("Id_podmiotu_w_imieniu", ref fId_podmiotu_w_imieniu, value); }
        }

        private long fId_beneficjenta;
        [Indexed(Name="id_beneficjenta"),Persistent("id_beneficjenta")]
        public long Id_beneficjenta
        {
            get { return fId_beneficjenta; }
            set { SetPropertyValue<long>("Id_beneficjenta", ref fId_beneficjenta, value); }
        }

        private long fId_osoby;
        [Indexed(Name="id_osoby"),Persistent("id_osoby")]
        public long Id_osoby
        {
            get { return fId_osoby; }
            set { SetPropertyValue<long>("Id_osoby", ref fId_osoby, value); }
        }

        private long fNumer_karty;
        /// <summary>
        /// Numer_karty is a plain long with no Indexed attribute, unlike the five identifiers
        /// above, so XPO declares no index for lookups by it.
        /// </summary>
        [Persistent("numer_karty")]
        public long Numer_karty
        {
            get { return fNumer_karty; }
            set { SetPropertyValue<long>("Numer_karty", ref fNumer_karty, value); }
        }

        private string fNip;
        /// <summary>
        /// Size on the string properties sets only the column length that XPO declares. The setters
        /// pass any length through unchanged, so no length check happens in this class.
        /// </summary>
        [Size(15),Persistent("nip")]
        public string Nip
        {
            get { return fNip; }
            set { SetPropertyValue<string>("Nip", ref fNip, value); }
        }

        private string fNumer_ewidencyjny_transakcji;
        [Size(25),Persistent("numer_ewidencyjny_transakcji")]
        public string Numer_ewidencyjny_transakcji
        {
            get { return fNumer_ewidencyjny_transakcji; }
            set { SetPropertyValue<string>("Numer_ewidencyjny_transakcji", ref fNumer_ewidencyjny_transakcji, value); }
        }

        private string fNumer_rejestracji_transakcji;
        [Size(12),Persistent("numer_rejestracji_transakcji")]
        public string Numer_rejestracji_transakcji
        {
            get { return fNumer_rejestracji_transakcji; }
            set { SetPropertyValue<string>("Numer_rejestracji_transakcji", ref fNumer_rejestracji_transakcji, value); }
        }

        private DateTime fData_rejestracji_transakcji;
        /// <summary>
        /// DateTime is a non-nullable value type, so on a new object this property and
        /// Data_realizacji_transakcji read DateTime.MinValue until assigned.
        /// </summary>
        [Persistent("data_rejestracji_transakcji")]
        public DateTime Data_rejestracji_transakcji
        {
            get { return fData_rejestracji_transakcji; }
            set { SetPropertyValue<DateTime>("Data_rejestracji_transakcji", ref fData_rejestracji_transakcji, value); }
        }

        private string fNumer_jednostki_organizacyjnej;
        [Size(8),Persistent("numer_jednostki_organizacyjnej")]
        public string Numer_jednostki_organizacyjnej
        {
            get { return fNumer_jednostki_organizacyjnej; }
            set { SetPropertyValue<string>("Numer_jednostki_organizacyjnej", ref fNumer_jednostki_organizacyjnej, value); }
        }

        private int fStatus;
        /// <summary>
        /// Status is a bare int with no enum or range check here, so any value is accepted and a
        /// new object starts at 0.
        /// </summary>
        [Persistent("status")]
        public int Status
        {
            get { return fStatus; }
            set { SetPropertyValue<int>("Status", ref fStatus, value); }
        }

        private string fKod_rodzaju_transakcji;
        [Size(4),Persistent("kod_rodzaju_transakcji")]
        public string Kod_rodzaju_transakcji
        {
            get { return fKod_rodzaju_transakcji; }
            set { SetPropertyValue<string>("Kod_rodzaju_transakcji", ref fKod_rodzaju_transakcji, value); }
        }

        private char fKod_powiazania_transakcji;
        /// <summary>
        /// This property, Sposob_wydania_dyspozycji, Blok and Wydruk each hold one character. On a
        /// new object they read '\0' rather than a space or letter until assigned.
        /// </summary>
        [Persistent("kod_powiazania_transakcji")]
        public char Kod_powiazania_transakcji
        {
            get { return fKod_powiazania_transakcji; }
            set { SetPropertyValue<char>("Kod_powiazania_transakcji", ref fKod_powiazania_transakcji, value); }
        }

        private string fKod_transakcji_podejrzanej;
        [Size(4),Persistent("kod_transakcji_podejrzanej")]
        public string Kod_transakcji_podejrzanej
        {
            get { return fKod_transakcji_podejrzanej; }
            set { SetPropertyValue<string>("Kod_transakcji_podejrzanej", ref fKod_transakcji_podejrzanej, value); }
        }

        private char fSposob_wydania_dyspozycji;
        [Persistent("sposob_wydania_dyspozycji")]
        public char Sposob_wydania_dyspozycji
        {
            get { return fSposob_wydania_dyspozycji; }
            set { SetPropertyValue<char>("Sposob_wydania_dyspozycji", ref fSposob_wydania_dyspozycji, value); }
        }

        private string fNumer_dokumentu_transakcji;
        [Size(12),Persistent("numer_dokumentu_transakcji")]
        public string Numer_dokumentu_transakcji
        {
            get { return fNumer_dokumentu_transakcji; }
            set { SetPropertyValue<string>("Numer_dokumentu_transakcji", ref fNumer_dokumentu_transakcji, value); }
        }

        private DateTime fData_realizacji_transakcji;
        [Persistent("data_realizacji_transakcji")]
        public DateTime Data_realizacji_transakcji
        {
            get { return fData_realizacji_transakcji; }
            set { SetPropertyValue<DateTime>("Data_realizacji_transakcji", ref fData_realizacji_transakcji, value); }
        }

        private string fMiejsce_transakcji;
        [Size(35),Persistent("miejsce_transakcji")]
        public string Miejsce_transakcji
        {
            get { return fMiejsce_transakcji; }
            set { SetPropertyValue<string>("Miejsce_transakcji", ref fMiejsce_transakcji, value); }
        }

        private double fKwota_transakcji;
        /// <summary>
        /// Kwota_transakcji pairs with Jednostka_transakcji, and Kwota_po_zamianie with
        /// Jednostka_po_zamianie. Nothing here derives one pair from the other, so the caller sets
        /// both. As doubles, decimal amounts such as 0.1 are held only approximately.
        /// </summary>
        [Persistent("kwota_transakcji")]
        public double Kwota_transakcji
        {
            get { return fKwota_transakcji; }
            set { SetPropertyValue<double>("Kwota_transakcji", ref fKwota_transakcji, value); }
        }

        private string fJednostka_transakcji;
        [Size(3),Persistent("jednostka_transakcji")]
        public string Jednostka_transakcji
        {
            get { return fJednostka_transakcji; }
            set { SetPropertyValue<string>("Jednostka_transakcji", ref fJednostka_transakcji, value); }
        }

        private double fKwota_po_zamianie;
        [Persistent("kwota_po_zamianie")]
        public double Kwota_po_zamianie
        {
            get { return fKwota_po_zamianie; }
            set { SetPropertyValue<double>("Kwota_po_zamianie", ref fKwota_po_zamianie, value); }
        }

        private string fJednostka_po_zamianie;
        [Size(3),Persistent("jednostka_po_zamianie")]
        public string Jednostka_po_zamianie
        {
            get { return fJednostka_po_zamianie; }
            set { SetPropertyValue<string>("Jednostka_po_zamianie", ref fJednostka_po_zamianie, value); }
        }

        private string fNumer_rachunku_zrodlowego;
        /// <summary>
        /// Numer_rachunku_zrodlowego and Numer_rachunku_docelowego share Size(56). They are
        /// independent strings, and the setters do no format check on either.
        /// </summary>
        [Size(56),Persistent("numer_rachunku_zrodlowego")]
        public string Numer_rachunku_zrodlowego
        {
            get { return fNumer_rachunku_zrodlowego; }
            set { SetPropertyValue<string>("Numer_rachunku_zrodlowego", ref fNumer_rachunku_zrodlowego, value); }
        }

        private string fNumer_rachunku_docelowego;
        [Size(56),Persistent("numer_rachunku_docelowego")]
        public string Numer_rachunku_docelowego
        {
            get { return fNumer_rachunku_docelowego; }
            set { SetPropertyValue<string>("Numer_rachunku_docelowego", ref fNumer_rachunku_docelowego, value); }
        }

        private string fUwagi;
        [Size(-1),Persistent("uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue<string>("Uwagi", ref fUwagi, value); }
        }

        private char fBlok;
        [Persistent("blok")]
        public char Blok
        {
            get { return fBlok; }
            set { SetPropertyValue<char>("Blok", ref fBlok, value); }
        }

        private string fTransmisja;
        /// <summary>
        /// Transmisja, like Uwagi, uses Size(-1) for an unlimited-length column, so it can hold
        /// text far longer than the sized fields.
        /// </summary>
        [Size(-1),Persistent("transmisja")]
        public string Transmisja
        {
            get { return fTransmisja; }
            set { SetPropertyValue<string>("Transmisja", ref fTransmisja, value); }
        }

        private char fWydruk;
        [Persistent("wydruk")]
        public char Wydruk
        {
            get { return fWydruk; }
            set { SetPropertyValue<char>("Wydruk", ref fWydruk, value); }
        }

        private string fTyp_xml;
        [Size(25),Persistent("typ_xml")]
        public string Typ_xml
        {
            get { return fTyp_xml; }
            set { SetPropertyValue<string>("Typ_xml", ref fTyp_xml, value); }
        }

        private int fId_kod_transakcji2;
        /// <summary>
        /// Id_kod_transakcji2 is an int, narrower than the long identifiers above, and has no
        /// Indexed attribute.
        /// </summary>
        [Persistent("id_kod_transakcji2")]
        public int Id_kod_transakcji2
        {
            get { return fId_kod_transakcji2; }
            set { SetPropertyValue<int>("Id_kod_transakcji2", ref fId_kod_transakcji2, value); }
        }

        /// <summary>
        /// XPO calls this constructor both when loading a row and when code creates a new object.
        /// The object stays bound to the given session.
        /// </summary>
        public XPKarta_transakcji(Session session) : base(session) { }

        /// <summary>
        /// Runs only for newly created objects, not for rows loaded from the database. It adds no
        /// defaults, so every field keeps its CLR default.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
