/*
 * Records status entries for a declaration, identified by its id together with the name of the
 * table it lives in. Save stamps Data with the current time before persisting, and entries are
 * read back by key or per declaration, each call in its own session. Query_CreateTeable supplies
 * MySQL DDL for a table with matching columns.
 */
using FluentNHibernate.Mapping;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using FENLETEC.Classes.FluNH.Base;
using static FENLETEC.Classes.FluNH.FluDB;

namespace FENLETEC.Classes.FluNH.Entities
{
    public class eDStatus
    {
        public virtual Int64 IdStatus { get; set; }
        public virtual Int64 IdDeklaracji { get; set; }
        public virtual string TabelaDeklaracji { get; set; }
        public virtual int StatusNr { get; set; }
        public virtual string StatusOpis { get; set; }
        public virtual DateTime Data { get; set; }

        /// <summary>
        /// Joins number and description, for example "3 opis".
        /// </summary>
        public virtual string NazwaID { get { return StatusNr.ToString() + " " + StatusOpis; } }

        public eDStatus()
        {
            // Data here is the creation time, but Save overwrites it.
            StatusNr = 0; StatusOpis = ""; Data = DateTime.Now;
        }

        /// <summary>
        /// Data stays at DateTime's default until Save sets it.
        /// </summary>
        public eDStatus(long idDek, string table, int nr, string opis)
        {
            IdDeklaracji = idDek;
            TabelaDeklaracji = table;
            StatusNr = nr;
            StatusOpis = opis;
        }

        /// <summary>
        /// Only returns the statement text; nothing here runs it. status_id is auto-incremented and
        /// deklaracja_id is indexed for per-declaration lookups.
        /// </summary>
        public static string Query_CreateTeable()
        {
            return "CREATE TABLE `edstatus_deklaracji` (" +
                "`status_id` bigint(20) NOT NULL AUTO_INCREMENT," +
                "`deklaracja_id` bigint(20) NOT NULL DEFAULT '0'," +
                "`deklaracja_table` varchar(50) NOT NULL DEFAULT ''," +
                "`status` int(4) NOT NULL DEFAULT '0'," +
                "`status_opis` varchar(500) NOT NULL DEFAULT ''," +
                "`data` datetime NOT NULL DEFAULT '1000-01-01 00:00:00'," +
                "PRIMARY KEY (`status_id`)," +
                "KEY `deklaracja_id` (`deklaracja_id`)" +
                ") ENGINE=MyISAM DEFAULT CHARSET=utf8;";
        }

        public virtual void Save()
        {
            // Data always holds the time of the latest save, not of the first.
            Data = DateTime.Now;
            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                sesja.SaveOrUpdate(this);
                transakcja.Commit();
            }
        }

        public virtual void Delete()
        {
            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                sesja.Delete(this);
                transakcja.Commit();
            }
        }

        /// <summary>
        /// Returns false when no entry has this key; otherwise it loads and then deletes it in two
        /// separate sessions.
        /// </summary>
        public static bool Delete(long id)
        {
            eDStatus status = eDStatus.GetById(id);

            if (status != null && status.IdStatus > 0)
            {
                status.Delete();
                return true;
            }
            return false;
        }

        public static eDStatus GetById(long id)
        {
            eDStatus status = null;
            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                // Returns null when no row has this key.
                status = sesja.Get<eDStatus>(id);
            }
            return status;
        }

        public static List<eDStatus> GetByDeklaracja(long idDek, string table)
        {
            List<eDStatus> statuses = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                // Both the id and the table name must match; no ordering is applied, so entries
                // come in whatever order the database returns.
                statuses = sesja.QueryOver<eDStatus>().Where(a => a.IdDeklaracji == idDek && a.TabelaDeklaracji == table).List().ToList();
            }
            return statuses;
        }
    }
}
