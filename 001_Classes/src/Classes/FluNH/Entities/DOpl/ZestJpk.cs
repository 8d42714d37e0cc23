/*
 * Stores ZestJpk rows that tie an IdUslugodawcy and a DataOd to DataDo range to two decimal tax
 * amounts, free-form XML settings and the id of a stored CSV file, and persists them through
 * NHibernate. Every data method opens its own short session from FluDB.NotarisFDB.SesionFactory,
 * so records from GetById or GetByYear are detached and are written back with Save. The static
 * Delete loads a record by id and passes it to the instance Delete, which removes the linked file
 * through Plik before the row. Query_CreateTeable supplies the MySQL DDL for the backing table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.DataBase;
using System.Data;

namespace FENLETEC.Classes.FluNH.Entities
{    
    public class ZestJpk
    {
        #region Properties

        public virtual long IdZestJpk { get; set; }

        public virtual long IdUslugodawcy { get; set; }

        public virtual string Uwagi { get; set; }

        public virtual string Tworca { get; set; }

        public virtual int TypZakresu { get; set; }

        public virtual DateTime DataOd { get; set; }

        public virtual DateTime DataDo { get; set; }

        public virtual string Korekta { get; set; }

        public virtual string KodUS { get; set; }

        public virtual string NazwaUS { get; set; }

        public virtual decimal PodatekNalezny { get; set; }

        public virtual decimal PodatekNaliczony { get; set; }

        public virtual string InneUstawieniaXML { get; set; }

        public virtual long PlikCsv { get; set; }

        /// <summary>
        /// Okres uses only DataOd, written as a four-digit year, a hyphen and a two-digit month, so
        /// a DataOd in March gives the year followed by "-03". DataDo has no effect on it.
        /// </summary>
        public virtual string Okres
        {
            get {
                return (DataOd).ToString("yyyy-MM");
            }
        }

        /// <summary>
        /// Platnik calls Uslugodawca.Create on every read, and nothing is cached. It returns Nazwa
        /// when that is longer than two characters and NazwaId otherwise. An IdUslugodawcy of 0 or
        /// less returns an empty string with no lookup.
        /// </summary>
        public virtual string Platnik
        {
            get {
                if (this.IdUslugodawcy > 0)
                {
                    FENLETEC.Classes.DataBase.Uslugodawca us = FENLETEC.Classes.DataBase.Uslugodawca.Create(this.IdUslugodawcy);
                    if (us.Nazwa.Length > 2)
                        return us.Nazwa;
                    else
                        return us.NazwaId;
                }
                else
                    return "";
            }
        }


        #endregion Properties

        /// <summary>
        /// The string columns are NOT NULL, and inneUstawieniaXML has no column default, so a new
        /// record starts with empty strings rather than nulls.
        /// </summary>
        public ZestJpk()
        {
            this.Uwagi = "";
            this.Tworca = "";
            this.KodUS = "";
            this.NazwaUS = "";
            this.InneUstawieniaXML = "";
            this.Korekta = "";
        }


        /// <summary>
        /// Returns a single MySQL statement in an array. IF NOT EXISTS lets it run again against an
        /// existing table without error. Both amounts are decimal(10,2), so they keep two places
        /// after the point.
        /// </summary>
        public static string[] Query_CreateTeable()
        {
            return new String[]{
"CREATE TABLE IF NOT EXISTS `zestjpk` ("+
"`ID_ZestJpk` bigint(20) NOT NULL AUTO_INCREMENT,"+
"`id_uslugodawcy` bigint(20) NOT NULL DEFAULT '0',"+
"`uwagi` varchar(250) NOT NULL DEFAULT '',"+
"`tworca` varchar(30) NOT NULL DEFAULT '',"+
"`typZakresu` tinyint(4) NOT NULL DEFAULT '0',"+
"`dataOd` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',"+
"`dataDo` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',"+
"`korekta` char(1) NOT NULL DEFAULT ' ',"+
"`kodus` varchar(6) NOT NULL DEFAULT '',"+
"`nazwaus` varchar(255) NOT NULL DEFAULT '',"+
"`podatekNalezny` decimal(10,2) NOT NULL DEFAULT '0',"+
"`podatekNaliczony` decimal(10,2) NOT NULL DEFAULT '0',"+
"`inneUstawieniaXML` text NOT NULL,"+
"`plikid_csv` bigint(20) NOT NULL DEFAULT '0',"+
"PRIMARY KEY (`ID_ZestJpk`)"+
") ENGINE=MyISAM DEFAULT CHARSET=utf8;"};
        }

        
        /// <summary>
        /// SaveOrUpdate inserts a new record or updates a loaded one, and Commit writes it.
        /// </summary>
        public virtual void Save()
        {
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    session.SaveOrUpdate(this);
                    transaction.Commit();
                }
            }
        }


        public virtual void Delete()
        {
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    // A PlikCsv of 0 means no file is attached, so Plik.Delete runs only for a
                    // positive id and runs before the row is deleted.
                    if (this.PlikCsv > 0)
                        Plik.Delete(this.PlikCsv);
                    session.Delete(this);
                    transaction.Commit();
                }
            }
        }


        /// <summary>
        /// Returns false when no record has this id or when its IdZestJpk is not positive. Returns
        /// true once the record and any linked file have been deleted.
        /// </summary>
        public static bool Delete(long id)
        {
            ZestJpk zst = GetById(id);
            if (zst != null && zst.IdZestJpk > 0)
            {
                zst.Delete();
                return true;
            }
            return false;
        }


        public static ZestJpk GetById(long id)
        {
            ZestJpk us = null;

            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    // Gives null for an id with no row, which the static Delete checks for.
                    us = session.Get<ZestJpk>(id);
                }
            }

            return us;
        }

        /// <summary>
        /// Filters on the calendar year of DataOd alone, so a range that starts in one year and
        /// ends in the next is listed only under its first year. Sorting by IdZestJpk after DataOd
        /// puts records with the same start date in a fixed order. No match gives an empty list.
        /// </summary>
        public static List<ZestJpk> GetByYear(int year)
        {
            List<ZestJpk> lsd = null;

            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    lsd = session.QueryOver<ZestJpk>()
                        .Where(a => a.DataOd.Year == year)
                        .OrderBy(x => x.DataOd).Asc
                        .ThenBy(x => x.IdZestJpk).Asc                        
                        .List().ToList();
                }
            }

            return lsd;
        }

        /// <summary>
        /// Always returns true, because no dependent records are checked before a delete.
        /// </summary>
        public virtual bool CanDelete()
        {
            return true;
        }

    }
}
