/*
 * Persists one CC2AiActivity record through DevExpress XPO and converts it to and from notarial
 * data objects. Two JSON columns carry the payload. SetElementData and SetModelData serialize
 * incoming objects into them, and ToRepertoriumOperationDataLite and
 * ToCzynnoscRepertoriumZWypisami parse them back, swallowing any failure. LoadPdf and LoadDoc copy
 * files from disk into the two blob properties, which HasPdf, RozmiarPdf, NazwaPlikuPdf and their
 * Doc counterparts then describe. SQL_Create returns the MySQL statement that builds the matching
 * table.
 */
using System;
using System.IO;
using System.Text;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.CC2;
using FENLETEC.Classes.TextTools;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Newtonsoft.Json;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Maps to the CC2AiActivity table, which XPCC2AiActivityFake also maps with only its Oid and
    /// Id columns.
    /// </summary>
    [Persistent("CC2AiActivity")]
    public class XPCC2AiActivity : XPLiteObject, XpoSqlI
    {

        private int fOid;

        private string fId;

        private string fElementDataJson;

        private string fModelDataJson;

        private DateTime fCreated;

        private string fNumerRepertoium;

        private DateTime? fData;

        private string fRodzajUmowy;

        private string fNazwaPliku;

        private string fKrotkaTrescCzynnosci;

        private byte[] fPlikPdf;

        private byte[] fPlikDoc;

        /// <summary>
        /// Foreign-key reference saved in the CzynnoscId column; CzynnoscImported reads its
        /// Id_czynnosci.
        /// </summary>
        private XPCzynnosc fCzynnosc;

        public XPCC2AiActivity(Session session)
            : base(session)
        {

        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();

        }


        #region Singleton





        #endregion


        #region ToString


        #region Converstion methodes


        /// <summary>
        /// Base64-encodes the input and returns the UTF-8 bytes of that text, so 3 input bytes give
        /// 4 output bytes. A null array makes Convert.ToBase64String throw.
        /// </summary>
        public byte[] Base64Binary(byte[] bytes){
            return System.Text.Encoding.UTF8.GetBytes(Convert.ToBase64String(bytes));
        }
        /// <summary>
        /// Returns null for a null or empty path, a missing file, or any exception raised while
        /// reading, so callers need to check only for null or length 0.
        /// </summary>
        private byte[] loadFIle(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return null;
            }

            try
            {
                var data = File.ReadAllBytes(path) ;
                // FileMode.Open fails rather than creating a file; the buffer is sized from the
                // stream length, and the cast to int limits it to files under 2 GB.
                FileStream file = new FileStream(path, FileMode.Open);

                byte[] bytes = new byte[file.Length];

                file.Read(bytes, 0, (int)file.Length);

                file.Close();

                return bytes;
            }
            catch (Exception)
            {

            }
            return null;

        }

        /// <summary>
        /// Returns false and leaves PlikPdf unchanged when the file is missing, unreadable or
        /// empty; only a non-empty read replaces the stored bytes.
        /// </summary>
        public bool LoadPdf(string path)
        {

            var bytes = loadFIle(path);
            if (bytes == null || bytes.Length == 0) { return false; }

            PlikPdf = bytes;
            return true;
        }

        /// <summary>
        /// Same contract as LoadPdf, but it writes into PlikDoc.
        /// </summary>
        public bool LoadDoc(string path)
        {
            var bytes = loadFIle(path);
            if (bytes == null || bytes.Length == 0) { return false; }
            PlikDoc = bytes;
            return true;
        }

        /// <summary>
        /// Starts with a new empty RepertoriumOperationData and keeps it when the JSON is null,
        /// empty, or fails to deserialize or convert, because the catch discards the exception.
        /// </summary>
        public RepertoriumOperationData ToRepertoriumOperationDataLite()
        {
            RepertoriumOperationData operationData = new RepertoriumOperationData();
            if (ElementDataJson?.Length > 0)
            {
                try
                {
                    operationData = JsonConvert
                    .DeserializeObject<ActivityListElementData>(ElementDataJson)
                    .ToOperationDataLite();

                }
                catch (Exception)
                {

                }
            }

            return operationData;
        }

        /// <summary>
        /// A null argument is ignored, so the previously stored ElementDataJson stays as it was.
        /// </summary>
        public void SetElementData(ActivityListElementData data)
        {
            if (data == null) { return; }

            ElementDataJson = JsonConvert.SerializeObject(data);
        }

        /// <summary>
        /// Returns null when ModelDataJson is null or empty, or when parsing or conversion throws;
        /// callers must handle a null result.
        /// </summary>
        public CzynnoscRepertoriumZWypisami ToCzynnoscRepertoriumZWypisami()
        {
            CzynnoscRepertoriumZWypisami czynnosc = null;
            if (ModelDataJson?.Length > 0)
            {
                try
                {
                    czynnosc = new AktModelData().FromJson(ModelDataJson).ToCzynnoscRepertoriumZWypisami();
                }
                catch (Exception)
                {

                }
            }

            return czynnosc;

        }

        /// <summary>
        /// A null argument is ignored. Before serializing, a missing or implausible date is
        /// replaced with the current time, and the caller's object is modified in place.
        /// </summary>
        public void SetModelData(AktModelData data)
        {
            if (data == null) { return; }
            // The negated lifted comparison is true when value is null (null > 2000 is false) or
            // when the year is 2000 or earlier. For example, default(DateTime), year 1, is
            // replaced by DateTime.Now.
            if (data.data != null && !(data.data.value?.value.Year > 2000))
            {
                data.data.value = new Date();
                data.data.value.value = DateTime.Now;
            }
            ModelDataJson = data.ToJson(data);
        }

        /// <summary>
        /// True only when the array is non-null and non-empty; HasPdf below follows the same rule.
        /// </summary>
        [NonPersistent]
        public bool HasDoc => (PlikDoc?.Length > 0);

        [NonPersistent]
        public bool HasPdf => (PlikPdf?.Length > 0);

        /// <summary>
        /// Counts as imported only when a related XPCzynnosc exists and its Id_czynnosci is
        /// positive.
        /// </summary>
        [NonPersistent]
        public bool CzynnoscImported => Czynnosc?.Id_czynnosci > 0;

        /// <summary>
        /// Any non-empty Id counts as online; a null or empty Id means a local-only record.
        /// </summary>
        [NonPersistent]
        public bool IsOnline => Id?.Length > 0;

        /// <summary>
        /// Missing data is reported as size 0 rather than throwing.
        /// </summary>
        [NonPersistent]
        public string RozmiarPdf => StringUtils.Size2String(PlikPdf?.Length ?? 0);

        [NonPersistent]
        public string RozmiarDoc => StringUtils.Size2String(PlikDoc?.Length ?? 0);

        

        /// <summary>
        /// Path.ChangeExtension swaps the extension, so "umowa.doc" becomes "umowa.pdf"; a null or
        /// empty NazwaPliku is passed as "", which ChangeExtension returns unchanged.
        /// </summary>
        [NonPersistent]
        public string NazwaPlikuPdf => Path.ChangeExtension(NazwaPliku?.Length > 0 ? NazwaPliku : "", ".pdf");
        [NonPersistent]
        public string NazwaPlikuDoc => Path.ChangeExtension(NazwaPliku?.Length > 0 ? NazwaPliku : "", ".docx");

        #endregion

        #endregion


        [Key(true)]
        public int Oid
        {
            get
            {
                return fOid;
            }
            set
            {
                SetPropertyValue("Oid", ref fOid, value);
            }
        }

        /// <summary>
        /// The length limit of 36 matches the VARCHAR(36) Id column in SQL_Create.
        /// </summary>
        [Size(36)]
        public string Id
        {
            get
            {
                return fId;
            }
            set
            {
                SetPropertyValue<string>("Id", ref fId, value);
            }
        }

        /// <summary>
        /// Size(-1) sets no length limit; SQL_Create declares the column as TEXT.
        /// </summary>
        [Size(-1)]
        public string ElementDataJson
        {
            get
            {
                return fElementDataJson;
            }
            set
            {
                SetPropertyValue<string>("ElementDataJson", ref fElementDataJson, value);
            }
        }

        [Size(-1)]
        public string ModelDataJson
        {
            get
            {
                return fModelDataJson;
            }
            set
            {
                SetPropertyValue<string>("ModelDataJson", ref fModelDataJson, value);
            }
        }

        public DateTime Created
        {
            get
            {
                return fCreated;
            }
            set
            {
                SetPropertyValue<DateTime>("Created", ref fCreated, value);
            }
        }

        [Size(255)]
        public string NumerRepertorium
        {
            get
            {
                return fNumerRepertoium;
            }
            set
            {
                SetPropertyValue<string>("NumerRepertorium", ref fNumerRepertoium, value);
            }
        }

        public DateTime? Data
        {
            get
            {
                return fData;
            }
            set
            {
                SetPropertyValue<DateTime?>("Data", ref fData, value);
            }
        }

        [Size(255)]
        public string RodzajUmowy
        {
            get
            {
                return fRodzajUmowy;
            }
            set
            {
                SetPropertyValue<string>("RodzajUmowy", ref fRodzajUmowy, value);
            }
        }

        [Size(255)]
        public string NazwaPliku
        {
            get
            {
                return fNazwaPliku;
            }
            set
            {
                SetPropertyValue<string>("NazwaPliku", ref fNazwaPliku, value);
            }
        }

        [Size(-1)]
        public string KrotkaTrescCzynnosci
        {
            get
            {
                return fKrotkaTrescCzynnosci;
            }
            set
            {
                SetPropertyValue<string>("KrotkaTrescCzynnosci", ref fKrotkaTrescCzynnosci, value);
            }
        }

        /// <summary>
        /// Unlimited size; SQL_Create stores it in a MEDIUMBLOB column, as it does PlikDoc.
        /// </summary>
        [Size(-1)]
        public byte[] PlikPdf
        {
            get
            {
                return fPlikPdf;
            }
            set
            {
                SetPropertyValue<byte[]>("PlikPdf", ref fPlikPdf, value);
            }
        }

        [Size(-1)]
        public byte[] PlikDoc
        {
            get
            {
                return fPlikDoc;
            }
            set
            {
                SetPropertyValue<byte[]>("PlikDoc", ref fPlikDoc, value);
            }
        }

        /// <summary>
        /// Stored in the CzynnoscId column and tied to XPCzynnosc by the named association;
        /// SQL_Create makes the column a nullable BIGINT(20).
        /// </summary>
        [DbType("bigint(20) NOT")]
        [Association("Czynnosc-Cc2AiAcrivity")]
        [Persistent("CzynnoscId")]
        public XPCzynnosc Czynnosc
        {
            get
            {
                return fCzynnosc;
            }
            set
            {
                SetPropertyValue<XPCzynnosc>("Czynnosc", ref fCzynnosc, value);
            }
        }


        #region database structure
        /// <summary>
        /// Always returns the 4_1_16 variant, so callers get a single current table definition.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_16();
        }
        public static string[] SQL_Create_4_1_16()
        {
            
            // The column list mirrors the persistent properties above: TEXT for unlimited strings,
            // MEDIUMBLOB for the files, a CURRENT_TIMESTAMP default for Created, and the MyISAM
            // engine.
            return new[]
            {
                $"CREATE TABLE `cc2aiactivity` (`Oid` INT(11) NOT NULL AUTO_INCREMENT, `Id` VARCHAR(36) NULL DEFAULT '' COLLATE 'utf8_polish_ci', `ElementDataJson` TEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`ModelDataJson` TEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`Created` TIMESTAMP NULL DEFAULT CURRENT_TIMESTAMP, `NumerRepertorium` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', `Data` DATE NULL DEFAULT NULL, `RodzajUmowy` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', `NazwaPliku` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', `KrotkaTrescCzynnosci` TEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci', `PlikPdf` MEDIUMBLOB NULL DEFAULT NULL, `PlikDoc` MEDIUMBLOB NULL DEFAULT NULL, `CzynnoscId` BIGINT(20) NULL DEFAULT NULL, PRIMARY KEY (`Oid`) USING BTREE ) COLLATE='utf8_polish_ci' ENGINE=MyISAM"
            };
        }


        #endregion
    }
}
