/*
 * Maps named, stored text blobs to the autotext table as a lightweight XPO object with a
 * database-generated integer key. Each row holds the raw text bytes, a name and an OplataRodzaj
 * string. SQL_Create supplies the MySQL statement that creates the table.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("autotext")]
    public class XPAutotext : XPLiteObject, XpoSqlI
    {

        #region Property

        int fOid;

        /// <summary>
        /// Key(true) lets the database generate this id on insert. It is stored in the id_text
        /// column rather than under the property name.
        /// </summary>
        [Key(true),
        Persistent("id_text")]
        public int Oid
        {
            get { return fOid; }
            set { SetPropertyValue<int>("Oid", ref fOid, value); }
        }

        /// <summary>
        /// Raw bytes of unlimited size. The CREATE script declares the column NOT NULL, so a row
        /// needs a value here before it is inserted.
        /// </summary>
        byte[] fText;
        [Size(SizeAttribute.Unlimited), Persistent("text"), MemberDesignTimeVisibility(true)]
        public byte[] Text
        {
            get { return fText; }
            set { SetPropertyValue<byte[]>("Text", ref fText, value); }
        }

        string fOplataRodzaj;
        [Persistent("oplataRodzaj")]
        public string OplataRodzaj
        {
            get { return fOplataRodzaj; }
            set { SetPropertyValue("OplataRodzaj", ref fOplataRodzaj, value); }
        }


        string fName;
        [Persistent("name")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue("Name", ref fName, value); }
        }


        #endregion

        public XPAutotext(Session session) : base(session)
        { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }


        /// <summary>
        /// Delegates to the 4_1_1 script, the only version defined here, so callers always get the
        /// current layout.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_1();
        }
        public static string[] SQL_Create_4_1_1()
        {
            return new string[] {
                "CREATE TABLE `autotext` (`id_text` INT(11) NOT NULL AUTO_INCREMENT,`text` BLOB NOT NULL,`oplataRodzaj` VARCHAR(100) NULL DEFAULT '0' COLLATE 'utf8_general_ci',`name` VARCHAR(100) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci',PRIMARY KEY (`id_text`) USING BTREE) COLLATE = 'utf8_general_ci' ENGINE = MyISAM",
            };
        }


    }
}
