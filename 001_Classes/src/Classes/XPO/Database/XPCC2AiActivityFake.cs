/*
 * Maps the same CC2AiActivity table as XPCC2AiActivity but persists only Oid and Id. Its helper
 * methods mirror that class: LoadPdf and LoadDoc read the file only to report success and store
 * nothing. SQL_Create returns a full table definition that differs from the one in XPCC2AiActivity
 * only in declaring Id as CHAR(36) instead of VARCHAR(36).
 */
using System;
using System.IO;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Helpers;
using System.Data.SqlClient;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Shares the CC2AiActivity table name with XPCC2AiActivity; only the two key-related columns
    /// are bound here.
    /// </summary>
    [Persistent("CC2AiActivity")]
    public class XPCC2AiActivityFake : XPLiteObject, XpoSqlI
    {
        private int fOid;

        private string fId;

        public XPCC2AiActivityFake(Session session)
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
        /// Returns the UTF-8 bytes of the Base64 text, for example 6 input bytes become 8 output
        /// bytes; a null input throws inside Convert.
        /// </summary>
        public byte[] Base64Binary(byte[] bytes)
        {

            return System.Text.Encoding.UTF8.GetBytes(Convert.ToBase64String(bytes));
        }
        /// <summary>
        /// Yields null for an empty path, a missing file or any read exception; otherwise it
        /// returns a buffer sized to the file length.
        /// </summary>
        private byte[] loadFIle(string path)
        {
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
            {
                return null;
            }
            try
            {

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
        /// Reports whether the file exists and is non-empty; the bytes read are discarded because
        /// this class has no PlikPdf property.
        /// </summary>
        public bool LoadPdf(string path)
        {

            var bytes = loadFIle(path);
            if (bytes == null || bytes.Length == 0) { return false; }


            return true;
        }

        /// <summary>
        /// Same check as LoadPdf for a document file; nothing is stored.
        /// </summary>
        public bool LoadDoc(string path)
        {
            var bytes = loadFIle(path);
            if (bytes == null || bytes.Length == 0) { return false; }
           
            return true;
        }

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
        /// Length 36, matching the Id column in both table definitions.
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



        #region database structure
        /// <summary>
        /// Delegates to the 4_1_16 definition.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_16();
        }
        public static string[] SQL_Create_4_1_16()
        {

            // Creates every column of the shared table, not just Oid and Id, so a table built from
            // here also serves XPCC2AiActivity.
            return new[]
            {
                $"CREATE TABLE `cc2aiactivity` (`Oid` INT(11) NOT NULL AUTO_INCREMENT, `Id` CHAR(36) NULL DEFAULT '' COLLATE 'utf8_polish_ci', `ElementDataJson` TEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`ModelDataJson` TEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`Created` TIMESTAMP NULL DEFAULT CURRENT_TIMESTAMP, `NumerRepertorium` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', `Data` DATE NULL DEFAULT NULL, `RodzajUmowy` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', `NazwaPliku` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8_polish_ci', `KrotkaTrescCzynnosci` TEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci', `PlikPdf` MEDIUMBLOB NULL DEFAULT NULL, `PlikDoc` MEDIUMBLOB NULL DEFAULT NULL, `CzynnoscId` BIGINT(20) NULL DEFAULT NULL, PRIMARY KEY (`Oid`) USING BTREE ) COLLATE='utf8_polish_ci' ENGINE=MyISAM"
            };
        }


        #endregion
    }
}
