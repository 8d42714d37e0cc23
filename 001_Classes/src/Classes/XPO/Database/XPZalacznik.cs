/*
 * Maps the zalacznik table, where each row is a file attached to one XPCzynnosc, held as raw bytes
 * with a name, a comment and a stored byte count. LoadFile and LoadString fill the bytes and
 * Rozmiar, while SaveFile, GetString and Base64Binary read them back out. SaveFile writes exactly
 * Rozmiar bytes, so Rozmiar has to match the byte array put in by the load methods or by callers.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using System.IO;
using System.Text;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Załącznik do dokumentu
    /// </summary>
    [Persistent("zalacznik")]
    public class XPZalacznik : XPLiteObject, XpoSqlI
    {
        private Int64 fOid;
        private XPCzynnosc fCzynnosc;
        private String fNazwa;
        private String fKomentarz;
        private int fRozmiar;
        private Byte[] fDane_binarne;

        public XPZalacznik(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public void FromDuplicate(XPZalacznik z)
        {
            // Clones the array so the copy and the source do not share one buffer. Komentarz and
            // Czynnosc are not copied, and a source without data throws here.
            Dane_binarne = (Byte[])z.Dane_binarne.Clone();
            Nazwa = z.Nazwa;
            Rozmiar = z.Rozmiar;
        }

        /// <summary>
        /// Zwraca binarnie zakodowany załącznik
        /// </summary>
        public Byte[] Base64Binary()
        {
            // Base64 text turned into UTF-8 bytes; for example, 3 data bytes become 4 characters
            // and so 4 bytes.
            return Encoding.UTF8.GetBytes(Convert.ToBase64String(Dane_binarne));
        }

        /// <summary>
        /// Wczytuje plik
        /// </summary>
        public bool LoadFile(String path, String nazwa = "")
        {
            // Returns false before changing any field when the path is empty or the file does not
            // exist.
            if (String.IsNullOrEmpty(path) || !File.Exists(path)) return false;
            if (!String.IsNullOrEmpty(nazwa)) Nazwa = nazwa;
            else Nazwa = Path.GetFileName(path);
            Komentarz = "";
            try
            {
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                Rozmiar = (int)fs.Length;
                // Writes the backing field directly instead of going through the Dane_binarne
                // setter. If opening or reading throws, false is returned, but Nazwa and Komentarz
                // have already been changed.
                fDane_binarne = new Byte[Rozmiar];
                fs.Read(fDane_binarne, 0, Rozmiar);
                fs.Close();
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Zapisuje załącznik do pliku na dysk
        /// </summary>
        public bool SaveFile(String path, bool addName = false)
        {
            if (String.IsNullOrEmpty(path)) return false;
            try
            {
                // With addName, the given path is treated as a folder and Nazwa is appended to it.
                if (addName && !String.IsNullOrEmpty(Nazwa)) path = Path.Combine(path, Nazwa);
                // FileMode.Create overwrites a file that already exists at the path.
                FileStream fs = new FileStream(path, FileMode.Create);
                fs.Write(fDane_binarne, 0, Rozmiar);
                fs.Close();
            }
            catch (Exception)
            {
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Wczytuje stringa
        /// </summary>
        public bool LoadString(String str, String nazwa = "")
        {
            if (String.IsNullOrEmpty(str)) return false;
            // Unlike LoadFile, the name is taken as given, so the default leaves Nazwa empty.
            Nazwa = nazwa;
            Komentarz = "";
            try
            {
                fDane_binarne = Encoding.UTF8.GetBytes(str);
            }
            catch (Exception)
            {
                return false;
            }
            // Rozmiar counts UTF-8 bytes, not characters, so a two-character string with one
            // non-ASCII letter can be three bytes.
            Rozmiar = fDane_binarne.Length;
            return true;
        }

        /// <summary>
        /// Wczytuje zapisanego stringa
        /// </summary>
        public String GetString()
        {
            return Encoding.UTF8.GetString(fDane_binarne);
        }

        /// <summary>
        /// Wielkość załącznika
        /// </summary>
        [NonPersistent]
        public string RozmiarStr
        {
            get {
                String jaki = "";
                // The thresholds are strict: 1024 bytes shows as 1024 B, 1536 as 1.50 KB, and MB
                // appears only above 1048576. The decimal separator follows the current culture.
                if (Rozmiar > (1024*1024)) jaki = String.Format("{0:0.00} MB", Rozmiar / 1048576.0);
                else if (Rozmiar > 1024) jaki = String.Format("{0:0.00} KB", Rozmiar / 1024.0);
                else jaki = String.Format("{0} B", Rozmiar);
                return jaki;
            }
        }

        [Key(true)]
        [Persistent("id_zalacznika")]
        public Int64 Oid
        {
            set { SetPropertyValue<Int64>("Oid", ref fOid, value); }
            get { return fOid; }
        }

        [Association("Czynnosc-Zalacznik")]
        [Persistent("id_czynnosci"),DbType("bigint(20) NOT")]
        public XPCzynnosc Czynnosc
        {
            set { SetPropertyValue<XPCzynnosc>("Czynnosc", ref fCzynnosc, value); }
            get { return fCzynnosc; }
        }

        [Size(SizeAttribute.Unlimited)]
        [Persistent("nazwa")]
        public String Nazwa
        {
            set { SetPropertyValue<String>("Nazwa", ref fNazwa, value); }
            get { return fNazwa; }
        }

        [Size(SizeAttribute.Unlimited)]
        [Persistent("komentarz")]
        public String Komentarz
        {
            set { SetPropertyValue<String>("Komentarz", ref fKomentarz, value); }
            get { return fKomentarz; }
        }

        [Persistent("rozmiar")]
        public int Rozmiar
        {
            set { SetPropertyValue<int>("Rozmiar", ref fRozmiar, value); }
            get { return fRozmiar; }
        }

        [Size(SizeAttribute.Unlimited)]
        [Persistent("dane_binarne"), DevExpress.Xpo.MemberDesignTimeVisibility(true)]
        public Byte[] Dane_binarne
        {
            set { SetPropertyValue<Byte[]>("Dane_binarne", ref fDane_binarne, value); }
            get { return fDane_binarne; }
        }
    }
}
