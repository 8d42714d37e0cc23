/*
 * Maps one deposit record to the MySQL table `depozyt` through XPO, holding a lodging date, a
 * nullable release date, two names, a marking, a receipt text, notes, a repertorium string, a link
 * to an XPCzynnosc and two owned XPKlient_archiwum records. New objects get no defaults at
 * construction, so callers run InitDefault to create both client records and set the dates. The
 * static SQL methods return DDL as string arrays for the caller to execute. SQL_Create builds the
 * SQL_Create_4_1_6 layout directly, and SQL_UpdateTo_4_1_6 turns a table made by SQL_Create_4_1_0
 * into that same layout.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// DeferredDeletion(false) makes XPO delete rows outright instead of marking them with a
    /// GCRecord column. OptimisticLocking(false) drops the OptimisticLockField column. Neither
    /// column appears in the DDL below, which relies on both settings.
    /// </summary>
    [
    Persistent("depozyt"),
    DeferredDeletion(false),
    OptimisticLocking(false),
    ]
    public class XPDepozyty : XPObject, XpoSqlI
    {	//////////// INSERT PERSISTENT VARIABLES BELOW HERE! - DON'T ERASE THIS TEXT! /////////////
        private DateTime zlozenieData;
        private DateTime? wydanieData;
        /// <summary>
        /// The strings start as "" so that a freshly built object can be saved into the NOT NULL
        /// varchar and longtext columns without an explicit assignment.
        /// </summary>
        private string imieSkladajacej = "";
        private string imieWydany = "";
        private string oznaczenie = "";
        private string pokwitowanie = "";
        private string uwagi = "";
        private string repertorium = "";
        public XPDepozyty(Session session)
            : base(session)
        {
        }

        #region XPO
        /// <summary>
        /// Only the base call runs here, so DataZlozenia stays DateTime.MinValue and both clients
        /// stay null until InitDefault or the caller sets them.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        #endregion

        protected override void OnDeleting()
        {
            base.OnDeleting();
        }

        /// <summary>
        /// Delegates to XPO's Reload, which rereads this object's values from the data store.
        /// </summary>
        public void ReloadFull()
        {
            Reload();
        }

        /// <summary>
        /// Both client records end up non-null after this call. InitDefault runs on each of them
        /// whether it was just created or was already assigned.
        /// </summary>
        public void InitDefault()
        {
            if (KlientSkladajacy == null)
            {
                // The client is created in this object's own Session, so it is committed together
                // with the deposit.
                KlientSkladajacy = new XPKlient_archiwum(Session);
            }
            KlientSkladajacy.InitDefault();

            if (KlientWydany == null)
            {
                KlientWydany = new XPKlient_archiwum(Session);
            }
            KlientWydany.InitDefault();
            // Only the date part is kept: a call made at 14:30 stores 00:00 of the same day.
            DataZlozenia = DateTime.Now.Date;
            DataWydania = null;
        }

        /// <summary>
        /// Tworzy tabelę w bazie danych
        /// </summary>
        public static string[] SQL_Create()
        {
            // A fresh table therefore gets a nullable DataWydania and no DepozytID column, with no
            // update step needed.
            return SQL_Create_4_1_6();
        }


        public static string[] SQL_Create_4_1_6()
        {
            var query = new List<string>();
            // IF NOT EXISTS turns a repeat run into a no-op. KlientArchiwumOdId backs
            // KlientSkladajacy and KlientArchiwumDoId backs KlientWydany. DataZlozenia and
            // DataWydania take their property names because those properties carry no Persistent
            // attribute.
            query.Add($@"CREATE TABLE IF NOT EXISTS `depozyt` (
  `OID` int(11) NOT NULL AUTO_INCREMENT,
  `DepozytID` int(11) DEFAULT NULL,
  `DataZlozenia` datetime NOT NULL,
  `DataWydania` datetime DEFAULT NULL,
  `imieSkladajacej` varchar(255) NOT NULL,
  `imieWydany` varchar(255) NOT NULL,
  `oznaczenie` longtext NOT NULL,
  `pokwitowanie` longtext NOT NULL,
  `uwagi` longtext,
  `CzynnoscId` bigint(20) DEFAULT NULL,
  `repertorium` varchar(255) NOT NULL,
  `KlientArchiwumOdId` bigint(20) DEFAULT NULL,
  `KlientArchiwumDoId` bigint(20) DEFAULT NULL,
  PRIMARY KEY (`OID`),
  KEY `iCzynnoscId_depozyt` (`CzynnoscId`),
  KEY `iKlientArchiwumOdId_depozyt` (`KlientArchiwumOdId`),
  KEY `iKlientArchiwumDoId_depozyt` (`KlientArchiwumDoId`))
COLLATE='utf8_general_ci' ENGINE=MyISAM");
            return query.ToArray();
        }

        public static string[] SQL_Create_4_1_0()
        {
            var query = new List<string>();
            // This layout still has DepozytID with its index, and DataWydania is NOT NULL, so it
            // cannot store the null that the DataWydania property allows.
            query.Add($@"CREATE TABLE IF NOT EXISTS `depozyt` (`OID` INT(11) NOT NULL AUTO_INCREMENT,`DepozytID` INT(11) NULL DEFAULT NULL,
                            `DataZlozenia` DATETIME NOT NULL,`DataWydania` DATETIME NOT NULL,`imieSkladajacej` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci',
                            `imieWydany` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci',`oznaczenie` LONGTEXT NOT NULL COLLATE 'utf8_general_ci',
                            `pokwitowanie` LONGTEXT NOT NULL COLLATE 'utf8_general_ci',`uwagi` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',
                            `CzynnoscId` BIGINT(20) NULL DEFAULT NULL,`repertorium` VARCHAR(255) NOT NULL COLLATE 'utf8_general_ci',
                            `KlientArchiwumOdId` BIGINT(20) NULL DEFAULT NULL,`KlientArchiwumDoId` BIGINT(20) NULL DEFAULT NULL,
                            PRIMARY KEY (`OID`) USING BTREE,INDEX `iDepozytID` (`DepozytID`) USING BTREE,
                            INDEX `iCzynnoscId_depozyt` (`CzynnoscId`) USING BTREE,INDEX `iKlientArchiwumOdId_depozyt` (`KlientArchiwumOdId`) USING BTREE,
                            INDEX `iKlientArchiwumDoId_depozyt` (`KlientArchiwumDoId`) USING BTREE)COLLATE='utf8_general_ci' ENGINE=MyISAM");
            return query.ToArray();
        }

        public static string[] SQL_UpdateTo_4_1_6()
        {
            var query = new List<string>();
            // The index is dropped before its column. DataWydania is then redefined as nullable
            // and moved after DataZlozenia, which leaves the same shape that SQL_Create_4_1_6
            // produces.
            query.Add($@"ALTER IGNORE TABLE `depozyt` DROP INDEX `iDepozytID`");
            query.Add($@"ALTER IGNORE TABLE `depozyt` DROP COLUMN `DepozytID`");
            query.Add($@"ALTER IGNORE TABLE `depozyt` CHANGE COLUMN `DataWydania` `DataWydania` datetime DEFAULT NULL AFTER `DataZlozenia`");
            return query.ToArray();
        }

        [DbType("datetime NOT")]
        public DateTime DataZlozenia
        {
            get { return zlozenieData; }
            set { SetPropertyValue<DateTime>("DataZlozenia", ref zlozenieData, value); }
        }

        /// <summary>
        /// A null value is written as SQL NULL. InitDefault resets it to null.
        /// </summary>
        [DbType("datetime")]
        public DateTime? DataWydania
        {
            get { return wydanieData; }
            set { SetPropertyValue("DataWydania", ref wydanieData, value); }
        }

        [Persistent("imieSkladajacej"), Size(255), DbType("varchar(255) NOT")]
        public string ImieSkladajacej
        {
            get { return imieSkladajacej; }
            set { SetPropertyValue("imieSkladajacej", ref imieSkladajacej, value); }
        }

        [Persistent("imieWydany"), Size(255), DbType("varchar(255) NOT")]
        public string ImieWydany
        {
            get { return imieWydany; }
            set { SetPropertyValue("imieWydany", ref imieWydany, value); }
        }

        [Persistent("oznaczenie"), Size(SizeAttribute.Unlimited), DbType("longtext NOT")]
        public string Oznaczenie
        {
            get { return oznaczenie; }
            set { SetPropertyValue("oznaczenie", ref oznaczenie, value); }
        }

        [Persistent("pokwitowanie"), Size(SizeAttribute.Unlimited), DbType("longtext NOT")]
        public string Pokwitowanie
        {
            get { return pokwitowanie; }
            set { SetPropertyValue("pokwitowanie", ref pokwitowanie, value); }
        }

        [Persistent("uwagi"), Size(SizeAttribute.Unlimited)]
        public string Uwagi
        {
            get { return uwagi; }
            set { SetPropertyValue("uwagi", ref uwagi, value); }
        }

        /// <summary>
        /// XPO pairs this reference with the collection on XPCzynnosc that carries the same
        /// association name. Because the property is Delayed, the XPCzynnosc is loaded only on
        /// first read, and the string passed to the delayed getter and setter must equal the
        /// property name.
        /// </summary>
        [DbType("bigint(20) NOT")]
        [Association("Depozyty-Czynnosc"), Persistent("CzynnoscId"), Delayed()]
        public XPCzynnosc Czynnosc
        {
            get { return GetDelayedPropertyValue<XPCzynnosc>("Czynnosc"); }
            set { SetDelayedPropertyValue<XPCzynnosc>("Czynnosc", value); }
        }

        [Persistent("repertorium"), Size(255), DbType("varchar(255) NOT")]
        public string Repertorium
        {
            get { return repertorium; }
            set { SetPropertyValue("repertorium", ref repertorium, value); }
        }

        /// <summary>
        /// Aggregated makes XPO delete the referenced client together with the deposit. Delayed
        /// loading defers the fetch until the property is read.
        /// </summary>
        [Persistent("KlientArchiwumOdId"), Aggregated, Delayed()]
        public XPKlient_archiwum KlientSkladajacy
        {
            get { return GetDelayedPropertyValue<XPKlient_archiwum>("KlientSkladajacy"); }
            set { SetDelayedPropertyValue<XPKlient_archiwum>("KlientSkladajacy", value); }
        }

        [Persistent("KlientArchiwumDoId"), Aggregated, Delayed()]
        public XPKlient_archiwum KlientWydany
        {
            get { return GetDelayedPropertyValue<XPKlient_archiwum>("KlientWydany"); }
            set { SetDelayedPropertyValue<XPKlient_archiwum>("KlientWydany", value); }
        }
    }
}
