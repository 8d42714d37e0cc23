using System;
using DevExpress.Xpo;
namespace FENLETEC.Classes.XPO.Database {
    /// <summary>
    /// Wrapper dla tabeli bazy danych dbo.numerwydzialukw
    /// </summary>
    [Persistent("numerwydzialukw")]
    public class XPNumerwydzialukw : XPLiteObject, XpoSqlI
    {
        #region fields
        
        private long fId_KoduWydzialu;
        
        private String fKod;
        
        private int fNum1;
        
        private int fNum2;
        
        private String fNazwa;
        
        private String fUlica;
        
        private String fNrDomu;
        
        private String fNrLokalu;
        
        private String fMiasto;
        
        private String fKodPocztowy;
        
        private String fMiasto2;
        
        private String fNumerRzymski;
        
        private long fNumerId;
        
        private DateTime fAktywneOd;
        
        private DateTime fAktywneDo;
        
        private String fNazwaIdx;
        #endregion


        /// <summary>
        /// The Session ties the object to the unit of work that loads and saves it. XPO also calls
        /// this constructor when it creates objects from rows.
        /// </summary>
        public XPNumerwydzialukw(Session session) :
                base(session)
        { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key(true) marks this as the primary key with AutoGenerate set, so XPO assigns the value
        /// when a new object is first saved.
        /// </summary>
        [Key(true)]
        public long Id_KoduWydzialu
        {
            get { return fId_KoduWydzialu; }
            set { SetPropertyValue<long>("Id_KoduWydzialu", ref fId_KoduWydzialu, value); }
        }
        /// <summary>
        /// Size(4) caps the column at four characters. Indexed(Name = "Kod") adds a non-unique
        /// index under that name, so queries filtering on this column can use it.
        /// </summary>
        [Size(4), Indexed(Name = "Kod")]
        public String Kod
        {
            get { return fKod; }
            set { SetPropertyValue<String>("Kod", ref fKod, value); }
        }
        public int Num1
        {
            get { return fNum1; }
            set { SetPropertyValue<int>("Num1", ref fNum1, value); }
        }
        public int Num2
        {
            get { return fNum2; }
            set { SetPropertyValue<int>("Num2", ref fNum2, value); }
        }
        [Size(200)]
        public String Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<String>("Nazwa", ref fNazwa, value); }
        }
        [Size(50)]
        public String Ulica
        {
            get { return fUlica; }
            set { SetPropertyValue<String>("Ulica", ref fUlica, value); }
        }
        [Size(10)]
        public String NrDomu
        {
            get { return fNrDomu; }
            set { SetPropertyValue<String>("NrDomu", ref fNrDomu, value); }
        }
        [Size(10)]
        public String NrLokalu
        {
            get { return fNrLokalu; }
            set { SetPropertyValue<String>("NrLokalu", ref fNrLokalu, value); }
        }
        [Size(50)]
        public String Miasto
        {
            get { return fMiasto; }
            set { SetPropertyValue<String>("Miasto", ref fMiasto, value); }
        }
        [Size(10)]
        public String KodPocztowy
        {
            get { return fKodPocztowy; }
            set { SetPropertyValue<String>("KodPocztowy", ref fKodPocztowy, value); }
        }
        [Size(50)]
        public String Miasto2
        {
            get { return fMiasto2; }
            set { SetPropertyValue<String>("Miasto2", ref fMiasto2, value); }
        }
        [Size(6)]
        public String NumerRzymski
        {
            get { return fNumerRzymski; }
            set { SetPropertyValue<String>("NumerRzymski", ref fNumerRzymski, value); }
        }
        public long NumerId
        {
            get { return fNumerId; }
            set { SetPropertyValue<long>("NumerId", ref fNumerId, value); }
        }
        /// <summary>
        /// AktywneOd and AktywneDo are non-nullable DateTime values. An object whose date was never
        /// set holds DateTime.MinValue in memory, not null.
        /// </summary>
        public DateTime AktywneOd
        {
            get { return fAktywneOd; }
            set { SetPropertyValue<DateTime>("AktywneOd", ref fAktywneOd, value); }
        }
        public DateTime AktywneDo
        {
            get { return fAktywneDo; }
            set { SetPropertyValue<DateTime>("AktywneDo", ref fAktywneDo, value); }
        }
        /// <summary>
        /// This column has a higher limit (255) than Nazwa (200). Unlike Nazwa, it has its own
        /// index named NazwaIdx, so searches on this column can use an index and searches on Nazwa
        /// cannot.
        /// </summary>
        [Size(255), Indexed(Name = "NazwaIdx")]
        public String NazwaIdx
        {
            get { return fNazwaIdx; }
            set { SetPropertyValue<String>("NazwaIdx", ref fNazwaIdx, value); }
        }
    }
}
