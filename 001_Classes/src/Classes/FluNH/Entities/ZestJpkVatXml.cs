/*
 * Stores ZestJpkVatXml rows that give an IdUslugodawcy and a DataOd to DataDo range a net and a
 * tax amount, XML settings and the id of a stored file. These rows hold no tax-office code or name
 * columns. Each persistence method uses its own session from FluDB.NotarisFDB.SesionFactory, so
 * records from GetById or GetByYear come back detached and are written again with Save. Deleting
 * by id goes through GetById and the instance Delete, which drops the file through Plik before the
 * row. Brutto, Okres and Platnik are derived on read rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.DataBase;
using System.Data;

namespace FENLETEC.Classes.FluNH.Entities
{
    public class ZestJpkVatXml
    {

        #region Properties

        public virtual long IdZestJpkVatXml { get; set; }

        public virtual long IdUslugodawcy { get; set; }

        public virtual string Uwagi { get; set; }

        public virtual string Tworca { get; set; }

        public virtual int TypZakresu { get; set; }

        public virtual DateTime DataOd { get; set; }

        public virtual DateTime DataDo { get; set; }

        public virtual string Korekta { get; set; }

        public virtual decimal Netto { get; set; }

        public virtual decimal Podatek { get; set; }

        public virtual string InneUstawieniaXML { get; set; }

        public virtual long IdPlik { get; set; }

        /// <summary>
        /// Brutto adds Podatek to Netto on each read, so a Netto of 250.00 with a Podatek of 57.50
        /// gives 307.50.
        /// </summary>
        public virtual decimal Brutto
        {
            get {
                return this.Netto + this.Podatek;
            }
        }

        /// <summary>
        /// Okres is built from DataOd alone as year, hyphen and two-digit month.
        /// </summary>
        public virtual string Okres
        {
            get {
                return (DataOd).ToString("yyyy-MM");
            }
        }

        /// <summary>
        /// Platnik fetches the record through Uslugodawca.GetById on every read. It returns Nazwa
        /// when that is longer than two characters and NazwaId otherwise. An IdUslugodawcy of 0 or
        /// less returns an empty string without a lookup.
        /// </summary>
        public virtual string Platnik
        {
            get {
                if (this.IdUslugodawcy > 0)
                {
                    Uslugodawca us = Uslugodawca.GetById(this.IdUslugodawcy);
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
        /// The text columns are NOT NULL, and inneUstawieniaXML has no default, so these strings
        /// start empty instead of null.
        /// </summary>
        public ZestJpkVatXml()
        {
            this.Uwagi = "";
            this.Tworca = "";
            this.InneUstawieniaXML = "";
            this.Korekta = "";
        }

        /// <summary>
        /// Returns one MySQL statement for the zestjpkvatxml table. The plikid column defaults to
        /// 0, and both amounts keep two decimal places.
        /// </summary>
        public static string[] Query_CreateTeable()
        {
            return new String[]{
"CREATE TABLE IF NOT EXISTS `zestjpkvatxml` ("+
"`ID_ZestJpkVatXml` bigint(20) NOT NULL AUTO_INCREMENT,"+
"`id_uslugodawcy` bigint(20) NOT NULL DEFAULT '0',"+
"`uwagi` varchar(250) NOT NULL DEFAULT '',"+
"`tworca` varchar(30) NOT NULL DEFAULT '',"+
"`typZakresu` tinyint(4) NOT NULL DEFAULT '0',"+
"`dataOd` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',"+
"`dataDo` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',"+
"`korekta` char(1) NOT NULL DEFAULT ' ',"+
"`netto` decimal(10,2) NOT NULL DEFAULT '0',"+
"`podatek` decimal(10,2) NOT NULL DEFAULT '0',"+
"`inneUstawieniaXML` text NOT NULL,"+
"`plikid` bigint(20) NOT NULL DEFAULT '0',"+
"PRIMARY KEY (`ID_ZestJpkVatXml`)"+
") ENGINE=MyISAM DEFAULT CHARSET=utf8;"};
        }

        
        /// <summary>
        /// SaveOrUpdate picks insert or update, and Commit writes it.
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
                    // An IdPlik of 0 means no file is linked. Only a positive id reaches
                    // Plik.Delete, before the row is deleted.
                    if (IdPlik > 0)
                        Plik.Delete(IdPlik);
                    session.Delete(this);
                    transaction.Commit();
                }
            }
        }


        /// <summary>
        /// Returns false when no record was found or its IdZestJpkVatXml is not positive, and true
        /// after the record and its file are gone.
        /// </summary>
        public static bool Delete(long id)
        {
            ZestJpkVatXml zst = GetById(id);
            if (zst != null && zst.IdZestJpkVatXml > 0)
            {
                zst.Delete();
                return true;
            }
            return false;
        }


        public static ZestJpkVatXml GetById(long id)
        {
            ZestJpkVatXml us = null;

            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    // Get returns null when no row has this id.
                    us = session.Get<ZestJpkVatXml>(id);
                }
            }

            return us;
        }

        /// <summary>
        /// Filters on the year of DataOd, so records are grouped by the year in which their range
        /// starts. Ordering by IdZestJpkVatXml after DataOd fixes the order of records with equal
        /// start dates. An empty list means no match.
        /// </summary>
        public static List<ZestJpkVatXml> GetByYear(int year)
        {
            List<ZestJpkVatXml> lsd = null;

            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    lsd = session.QueryOver<ZestJpkVatXml>()
                        .Where(a => a.DataOd.Year == year)
                        .OrderBy(x=> x.DataOd).Asc
                        .ThenBy(x => x.IdZestJpkVatXml).Asc                        
                        .List().ToList();
                }
            }

            return lsd;
        }

        /// <summary>
        /// Always returns true, since nothing is checked before deletion.
        /// </summary>
        public virtual bool CanDelete()
        {
            return true;
        }
    }
}
