/*
 * Stores a named, typed file in the plik table as a byte blob that may be gzip-compressed.
 * LoadFile fills the bytes uncompressed from disk, a string or an array. Save compresses them
 * once, persists the object and sets fZip, so that GetBytes knows to decompress on read.
 * GetFileString, SaveFileToDysk and Image all read through GetBytes, so callers get the original
 * content either way. Size reports the stored length, which is the compressed length after a
 * compressing save.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("plik")]
    public class XPPlik : XPLiteObject, XpoSqlI
    {
        public XPPlik(Session session) : base(session)
        {
        }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, so these defaults never
        /// overwrite a loaded row.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();

            InitDefault();
        }

        public void InitDefault()
        {
            fId_plik = 0;
            Nazwa = "";
            Typ = "";
            fDane = new byte[0];
            fZip = false;
        }

        /// <summary>
        /// Returns the original bytes: the stored array itself when uncompressed, so the caller
        /// shares it, or a new decompressed array otherwise.
        /// </summary>
        public byte[] GetBytes()
        {
            if (!fZip)
                return fDane;

            return decompressBytes(fDane);
        }

        /// <summary>
        /// Compresses the data in place before saving, unless it is already compressed or compress
        /// is false. With false the bytes are stored raw and Zip stays false. Because fZip is set,
        /// a later save never compresses twice.
        /// </summary>
        public void Save(bool compress=true)
        {
            if (!fZip && compress)
            {
                fDane = compressBytes(fDane);
                fZip = true;
            }
            base.Save();
        }
       
        public void Save()
        {
            Save(true);
        }
       

        /// <summary>
        /// Length of the stored array, compressed or not; GetBytes().Length gives the original
        /// size.
        /// </summary>
        public int Size()
        {
            return fDane.Length;
        }

        private byte[] compressBytes(byte[] data)
        {
            using (var msi = new MemoryStream())
            {
                // The GZipStream is disposed before msi.ToArray is read, so its final block and
                // trailer are already written to msi.
                using (GZipStream gs = new GZipStream(msi, CompressionMode.Compress))
                {
                    using (var msi2 = new MemoryStream(data))
                    {
                        msi2.CopyTo(gs);
                    }
                }

                return msi.ToArray();
            }
        }

       

        /// <summary>
        /// Inflates gzip data produced by compressBytes into a new array.
        /// </summary>
        private byte[] decompressBytes(byte[] compressed)
        {

            using (var msi = new MemoryStream(compressed))
            {
                using (GZipStream gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    using (var mso = new MemoryStream())
                    {
                        gs.CopyTo(mso);
                        return mso.ToArray();
                    }
                }
            }
        }
       

        
        /// <summary>
        /// Reads a whole file from disk as uncompressed data and takes Nazwa and Typ from its name
        /// and its extension, which includes the leading dot. Returns false when the file does not
        /// exist or when any exception is thrown while reading.
        /// </summary>
        public bool LoadFile(string fileFullName)
        {
            bool res = true;
            try
            {
                if (!System.IO.File.Exists(fileFullName))
                    return false;

                FileInfo fileInfo = new FileInfo(fileFullName);
                Nazwa = fileInfo.Name;
                Typ = fileInfo.Extension;
                fZip = false;
                fDane = new byte[(int)fileInfo.Length];
                using (FileStream fsSource = System.IO.File.OpenRead(fileFullName))
                {
                    // Read the source file into a byte array.
                    fsSource.Read(fDane, 0, (int)fileInfo.Length);
                }

                    return res;
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Stores the text as UTF-8 bytes; GetFileString decodes it back the same way.
        /// </summary>
        public bool LoadFile(string fileText, string nazwa, string typ)
        {
            return LoadFile(System.Text.Encoding.UTF8.GetBytes(fileText), nazwa, typ);
        }

        /// <summary>
        /// Copies the array, so later changes by the caller do not reach the stored data. A null
        /// array throws inside the try and yields false, with Nazwa and Typ already set.
        /// </summary>
        public bool LoadFile(byte[] file, string nazwa, string typ)
        {

            bool res = true;
            try
            {
                Nazwa = nazwa;
                Typ = typ;
                fDane = new byte[file.Length];
                fZip = false;
                file.CopyTo(fDane, 0);
            }
            catch
            {
                res = false;
            }
            return res;
        }

        public string GetFileString()
        {
            return System.Text.Encoding.UTF8.GetString(this.GetBytes());
        }

        /// <summary>
        /// Writes the original bytes to a new file and never overwrites an existing one. Returns
        /// false without writing when the target exists or there is no data, and returns false when
        /// writing throws.
        /// </summary>
        public bool SaveFileToDysk(string fileFullName)
        {
            bool res = true;
            try
            {
                if (System.IO.File.Exists(fileFullName))
                    return false;
                if (fDane == null || fDane.Length <= 0)
                    return false;

                //owrzyj plik strumeniowo i wpisz do niego dane z bajtow
                using (System.IO.FileStream fs = System.IO.File.Create(fileFullName))
                {
                    byte[] d = GetBytes();
                    fs.Write(d, 0, d.Length);
                }
            }
            catch
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Decodes the data as an image only for the JPG, JPEG, BMP, GIF and PNG types; any other
        /// Typ gives null. Typ is uppercased and stripped of spaces, asterisks and dots at both
        /// ends, so "*.jpg" and ".png" both match.
        /// </summary>
        [NonPersistent]
        public Image Image { get => ((new string[] { "JPG", "JPEG", "BMP", "GIF", "PNG" }).Contains(Typ.ToUpper().Trim(" *.".ToCharArray()))) ? Image.FromStream(new MemoryStream(GetBytes())) : null; }


        private long fId_plik;
        [Key(true), Persistent("id_plik")]
        public long Id_plik
        {
            get { return fId_plik; }
            set { SetPropertyValue<long>(nameof(Id_plik), ref fId_plik, value); }
        }

        private string fNazwa;
        [Size(255), Persistent("nazwa")]
        public string Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<string>(nameof(Nazwa), ref fNazwa, value); }
        }

        private string fTyp;
        [Size(255), Persistent("typ")]
        public string Typ
        {
            get { return fTyp; }
            set { SetPropertyValue<string>(nameof(Typ), ref fTyp, value); }
        }

        /// <summary>
        /// Compression flag persisted in the zip column as an integer through
        /// IntToBoolValueConverter. Within this class only InitDefault, the LoadFile overloads and
        /// Save change it.
        /// </summary>
        [Persistent("zip"), Size(1)]
        [ValueConverter(typeof(IntToBoolValueConverter))]
        private bool fZip;

        /// <summary>
        /// Read-only alias of fZip, so it can be used in queries and display.
        /// </summary>
        [PersistentAlias(nameof(fZip))]
        public bool Zip
        {
            get { return fZip; }
        }

        /// <summary>
        /// Column data, compressed when fZip is true. Because it is private, only this class's
        /// methods can replace it.
        /// </summary>
        [Size(SizeAttribute.Unlimited), Persistent("dane"), MemberDesignTimeVisibility(true)]
        private byte[] fDane;


        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_4();
        }
        public static string[] SQL_Create_4_1_4()
        {
            return new string[]{
                   "CREATE TABLE `plik` (" +
                   "`id_plik` BIGINT(20) NOT NULL AUTO_INCREMENT," +
                   "`nazwa` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci'," +
                   "`typ` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci'," +
                   "`zip` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0'," +
                   "`dane` MEDIUMBLOB NOT NULL," +
                   "PRIMARY KEY (`id_plik`) USING BTREE" +
                   ")COLLATE = 'utf8_general_ci' ENGINE = MyISAM"
            };
        }

        /// <summary>
        /// Adds the zip column with default 0, so rows stored before it read as uncompressed.
        /// </summary>
        public static string[] SQL_UpdateTo_3_1_0()
        {
            return new string[]{
              "ALTER IGNORE TABLE `plik` ADD COLUMN `zip` TINYINT(1) UNSIGNED NOT NULL DEFAULT '0' AFTER `typ`"
            };
        }
    }
}
