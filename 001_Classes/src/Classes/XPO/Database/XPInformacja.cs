/*
 * Maps a row of the informacja table through DevExpress XPO, holding a timestamp, a version string
 * and free-text fields. A new object gets only CLR defaults from AfterConstruction, so callers
 * fill Data and Wersja by calling InitDefault before saving.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("informacja")]
    public class XPInformacja : XPLiteObject, XpoSqlI
    {
        private long fId_informacji;
        /// <summary>
        /// Key(true) lets XPO generate the value on insert, so a new object reads 0 until it has
        /// been saved.
        /// </summary>
        [Key(true), Persistent("id_informacji")]
        public long Id_informacji
        {
            get { return fId_informacji; }
            set { SetPropertyValue<long>("Id_informacji", ref fId_informacji, value); }
        }
        private DateTime fData;
        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
        }
        private string fWersja;
        [Size(30), Persistent("wersja")]
        public string Wersja
        {
            get { return fWersja; }
            set { SetPropertyValue<string>("Wersja", ref fWersja, value); }
        }
        private string fOperacja;
        [Persistent("operacja")]
        public string Operacja
        {
            get { return fOperacja; }
            set { SetPropertyValue<string>("Operacja", ref fOperacja, value); }
        }
        private string fOsoba;
        [Persistent("osoba")]
        public string Osoba
        {
            get { return fOsoba; }
            set { SetPropertyValue<string>("Osoba", ref fOsoba, value); }
        }
        private string fKomentarz;
        /// <summary>
        /// Size(-1) maps to a text column of unlimited length, unlike Wersja, which XPO declares 30
        /// characters long.
        /// </summary>
        [Size(-1), Persistent("komentarz")]
        public string Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string>("Komentarz", ref fKomentarz, value); }
        }
        public XPInformacja(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Stamps local time and AKTVersion.ActualVersion and overwrites whatever was there, so
        /// calling it after setting Data or Wersja discards those values.
        /// </summary>
        public void InitDefault()
        {
            Data = DateTime.Now;
            Wersja = AKTVersion.ActualVersion;
        }
    }

}
