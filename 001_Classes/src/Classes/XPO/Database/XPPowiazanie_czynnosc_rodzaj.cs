/*
 * Maps a row of the powiazanie_czynnosc_rodzaj table, which pairs an Id_czynnosci with an
 * Id_rodzaju as plain long columns, plus a czy_nadrzedny flag and an optional DataPrzekazania
 * date. Alongside the mapping it supplies MySQL DDL. SQL_Create gives the full table definition
 * for a fresh database, and SQL_UpdateTo_4_1_13 adds the date column to a table built without it.
 * Both return arrays of statements for the caller to run in order.
 */
using System;


using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("powiazanie_czynnosc_rodzaj")]
    public class XPPowiazanie_czynnosc_rodzaj : XPLiteObject, XpoSqlI
    {
        public XPPowiazanie_czynnosc_rodzaj(DevExpress.Xpo.Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Delegates to SQL_Create_4_1_13, so callers get that level's table definition without
        /// naming it.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_13();
        }
        public static string[] SQL_Create_4_1_13()
        {
            return new string[]
            {
               "CREATE TABLE `powiazanie_czynnosc_rodzaj` (`id_powiazania` BIGINT(20) NOT NULL AUTO_INCREMENT,`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',`id_rodzaju` BIGINT(20) NOT NULL DEFAULT '0',`czy_nadrzedny` TINYINT(1) NOT NULL DEFAULT '0',`DataPrzekazania` DATE NULL DEFAULT NULL,UNIQUE INDEX `id_powiazania` (`id_powiazania`) USING BTREE,INDEX `id_rodzaju` (`id_rodzaju`) USING BTREE,INDEX `id_czynnosci` (`id_czynnosci`) USING BTREE)COLLATE='utf8_general_ci' ENGINE=MyISAM",
            };
        }
        /// <summary>
        /// ALTER IGNORE only makes MySQL skip duplicate-key rows. Running this against a table that
        /// already has DataPrzekazania still fails with a duplicate-column error, so it must run
        /// only on tables that lack the column.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_13()
        {
            return new string[]
            {
                "ALTER IGNORE TABLE `powiazanie_czynnosc_rodzaj` ADD COLUMN `DataPrzekazania` DATE NULL DEFAULT NULL AFTER `czy_nadrzedny`;",
            };
        }

        long fId_powiazania;
        [Key(true), Persistent("id_powiazania")]
        public long Id_powiazania
        {
            get { return fId_powiazania; }
            set { SetPropertyValue<long>("Id_powiazania", ref fId_powiazania, value); }
        }

        long fId_czynnosci;
        [Indexed(Name = "id_czynnosci")]
        [Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue<long>("Id_czynnosci", ref fId_czynnosci, value); }
        }

        long fId_rodzaju;
        [Indexed(Name = "id_rodzaju")]
        [Persistent("id_rodzaju")]
        public long Id_rodzaju
        {
            get { return fId_rodzaju; }
            set { SetPropertyValue<long>("Id_rodzaju", ref fId_rodzaju, value); }
        }

        /// <summary>
        /// Backed by the TINYINT(1) column of the create script, where false is stored as 0, which
        /// is also the column default.
        /// </summary>
        bool fCzy_nadrzedny;
        [Persistent("czy_nadrzedny")]
        public bool Czy_nadrzedny
        {
            get { return fCzy_nadrzedny; }
            set { SetPropertyValue<bool>("Czy_nadrzedny", ref fCzy_nadrzedny, value); }
        }

        DateTime? fDataPrzekazania;

        /// <summary>
        /// DbType pins the column to DATE, so any time of day on the value is dropped when stored
        /// and reads back as midnight, while null stays null.
        /// </summary>
        [Persistent("DataPrzekazania"), DbType("DATE NULL")]
        public DateTime? DataPrzekazania
        {
            get { return fDataPrzekazania; }
            set { SetPropertyValue<DateTime?>("DataPrzekazania", ref fDataPrzekazania, value); }
        }
      }


}
