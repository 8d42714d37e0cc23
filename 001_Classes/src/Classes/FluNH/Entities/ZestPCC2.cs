/*
 * Holds one declaration record in table zestpcc2 and follows it through filing: the XML is
 * created, then signed, then sent, which sets RefId, and finally an UPO file is fetched. Each file
 * is recorded as a stored-file id in a Plik* property, where 0 means absent. Stan, StanIco and the
 * Can* methods read those ids and RefId to report the step reached and to allow actions. Status
 * history lives in eDStatus rows keyed by IdZestPCC2 and "zestpcc2", and is queried again on each
 * read of Statusy. Every persistence method opens and closes its own NHibernate session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.DataBase;
using FluentNHibernate;
using FluentNHibernate.Mapping;
using NHibernate;
using NHibernate.Linq;
namespace FENLETEC.Classes.FluNH.Entities
{
    public class ZestPCC2
    {
        /// <summary>
        /// Backing field for Statusy; the getter overwrites it with a fresh query each time, so
        /// reads always reflect the database and not a value set earlier.
        /// </summary>
        private List<eDStatus> statusy;
        #region Mapowane właściwości
        public virtual long IdZestPCC2 { get; set; }
        public virtual long IdUslugodawcy { get; set; }
        public virtual string Uwagi { get; set; }
        public virtual string Tworca { get; set; }
        public virtual int TypZakresu { get; set; }
        public virtual DateTime DataOd { get; set; }
        public virtual DateTime DataDo { get; set; }
        public virtual string Korekta { get; set; }

        public virtual string KodUS { get; set; }
        public virtual string NazwaUS { get; set; }
        /// <summary>
        /// Podatek and Wplacono feed Pozostalo.
        /// </summary>
        public virtual decimal Podatek { get; set; }
        public virtual decimal Wplacono { get; set; }

        public virtual string InneUstawieniaXML { get; set; }

        public virtual string RefId { get; set; }
        /// <summary>
        /// Ids of stored files; 0, the column default, means the file does not exist yet.
        /// </summary>
        public virtual long PlikPdf { get; set; }
        public virtual long PlikXml { get; set; }
        public virtual long PlikXmlSig { get; set; }
        public virtual long PlikXmlSigEnv { get; set; }
        public virtual long PlikUPO { get; set; }

        #endregion

        #region Mapowane wirtualne właściwości

        /// <summary>
        /// UPO present gives the success icon first. Otherwise, once the declaration has been sent,
        /// a last status with StatusNr other than 200 gives the error icon. Everything else,
        /// including a sent record with no statuses yet, shows in progress, and each Statusy access
        /// runs the query again.
        /// </summary>
        public virtual System.Drawing.Bitmap StanIco
        {
            get
            {
                if (PlikUPO > 0) return Properties.Resources.ed_status_upo_ok;

                if (RefId.Length > 0 && Statusy != null && Statusy.Count > 0 && Statusy[Statusy.Count - 1].StatusNr != 200)
                    return Properties.Resources.ed_status_err;

                return Properties.Resources.ed_status_inprogress;
            }
        }

        /// <summary>
        /// Checks run in workflow order, so the first missing step is reported: XML not created,
        /// not signed, not sent, sent and waiting for UPO, and UPO fetched.
        /// </summary>
        public virtual string Stan
        {
            get
            {

                if (PlikXml < 1) return "Nie utworzono deklaracji";
                if (PlikXmlSig < 1) return "Nie podpisano deklaracji";
                if (RefId.Length < 1) return "Nie wysłano deklaracji";
                if (PlikUPO < 1) return "Deklaracja wysłana";
                if (PlikUPO > 0) return "Pobrane UPO.";
                return "Pusty";
            }
        }

        /// <summary>
        /// Amount still due: Podatek 120 and Wplacono 80 give 40, and the result is negative when
        /// more was paid than owed.
        /// </summary>
        public virtual Decimal Pozostalo
        {
            get
            {
                return Podatek - Wplacono;

            }
        }

        /// <summary>
        /// Period label, the year and month of DataOd in yyyy-MM form.
        /// </summary>
        public virtual string Okres
        {
            get
            {
                return DataOd.ToString("yyyy-MM");
            }
        }

        /// <summary>
        /// Loads the Uslugodawca on every read and joins first and last name; an id of 0 or less
        /// gives an empty string.
        /// </summary>
        public virtual string Platnik
        {
            get
            {
                if (IdUslugodawcy > 0)
                {
                    Uslugodawca u = Uslugodawca.Create(IdUslugodawcy);
                    return u.Imie + " " + u.Nazwisko;
                }
                else return "";
            }
        }


        public virtual List<eDStatus> Statusy
        {
            get
            {
                statusy = eDStatus.GetByDeklaracja(IdZestPCC2, "zestpcc2");
                return statusy;
            }
            set
            {
                statusy = value;
            }
        }

        #endregion

        #region Metody klasowe
        // konstruktor, inicjalizuje pusty obiekt ZestPCC2
        public ZestPCC2()
        {
            // Empty strings instead of null let Stan, StanIco and the Can* checks read
            // RefId.Length on a new object, and they match the NOT NULL DEFAULT '' columns.
            this.Uwagi = "";
            this.Tworca = "";
            this.KodUS = "";
            this.NazwaUS = "";
            this.InneUstawieniaXML = "";
            this.RefId = "";
            this.Korekta = "";
            this.statusy = new List<eDStatus>();
        }
        #endregion

        #region Funkcje statyczne SQL kopiowane do pliku update.sql w kreatorze
        // Funkcja statyczna, zwraca polecenie SQL do tworzenia tabeli dla danego modulu
        public static string Query_CreateTeable()
        {
            // MySQL table with one column per mapped property; the plikid_* columns default to 0,
            // in line with the convention for a missing file.
            return "CREATE TABLE `zestpcc2` (`ID_ZestPcc2` bigint(20) NOT NULL AUTO_INCREMENT,`id_uslugodawcy` bigint(20) NOT NULL DEFAULT '0',`uwagi` varchar(250) NOT NULL DEFAULT '',`tworca` varchar(30) NOT NULL DEFAULT '',`typZakresu` tinyint(4) NOT NULL DEFAULT '0',`dataOd` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',`dataDo` datetime NOT NULL DEFAULT '2015-01-01 00:00:00',`korekta` char(1) NOT NULL DEFAULT ' ',`kodus` varchar(6) NOT NULL DEFAULT '',`nazwaus` varchar(255) NOT NULL DEFAULT '',`podatek` decimal(10,0) NOT NULL DEFAULT '0',`wplacono` decimal(10,0) NOT NULL DEFAULT '0',`inneUstawieniaXML` text NOT NULL,`refid` varchar(255) NOT NULL DEFAULT '',`plikid_Pdf` bigint(20) NOT NULL DEFAULT '0',`plikid_Xml` bigint(20) NOT NULL DEFAULT '0',`plikid_XmlSig` bigint(20) NOT NULL DEFAULT '0',`plikid_XmlSigEnv` bigint(20) NOT NULL DEFAULT '0',`plikid_upo` bigint(20) NOT NULL DEFAULT '0',PRIMARY KEY (`ID_ZestPcc2`)) ENGINE=MyISAM DEFAULT CHARSET=utf8; ";
        }

        // Funkcja statyczna, zwraca polecnie SQL do modyfikacji tabeli dla danej wersji
        public static string Query_Update_3_0_2()
        {
          // Adds the korekta column after dataDo, with the same char(1) type and default as in the
          // create statement.
          return "ALTER IGNORE TABLE zestpcc2 ADD COLUMN korekta char(1) NOT NULL DEFAULT ' ' AFTER dataDo";
        }
        #endregion

        #region Metody zapisu i odczytu
        public virtual void Save()
        {

            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                session.SaveOrUpdate(this);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Removes the stored file for each positive Plik* id and each current eDStatus row before
        /// it deletes the record itself and commits.
        /// </summary>
        public virtual void Delete()
        {
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                if (PlikPdf > 0) Plik.Delete(PlikPdf);
                if (PlikXml > 0) Plik.Delete(PlikXml);
                if (PlikXmlSig > 0) Plik.Delete(PlikXmlSig);
                if (PlikXmlSigEnv > 0) Plik.Delete(PlikXmlSigEnv);
                if (PlikUPO > 0) Plik.Delete(PlikUPO);

                if (Statusy != null && Statusy.Count > 0)
                {
                    foreach (eDStatus eds in Statusy) eds.Delete();
                }
                session.Delete(this);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Returns false when no record with a positive id is found; otherwise it deletes the
        /// record through the instance method and returns true.
        /// </summary>
        public static bool Delete(long id)
        {
            ZestPCC2 z = ZestPCC2.GetById(id);
            if (z != null && z.IdZestPCC2 > 0)
            {
                z.Delete();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no row has this id.
        /// </summary>
        public static ZestPCC2 GetById(long id)
        {
            ZestPCC2 zest = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                zest = session.Get<ZestPCC2>(id);
                
            }

            return zest;
        }

        /// <summary>
        /// Matches records whose DataOd falls in the given calendar year.
        /// </summary>
        public static List<ZestPCC2> GetByYear(int year)
        {
          List<ZestPCC2> idp = null;
          using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
          using (var transaction = session.BeginTransaction())
          {
            idp = session.QueryOver<ZestPCC2>()
              .Where(a => a.DataOd.Year == year)
              .List() as List<ZestPCC2>;
          }

          return idp;
        }

    /// <summary>
    /// Takes the highest IdZestPCC2, which with the AUTO_INCREMENT key is the row inserted last;
    /// returns null when the table is empty.
    /// </summary>
    public static ZestPCC2 GetLastRecord()
    {
      List<ZestPCC2> zpccls = null;
      using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
      using (session.BeginTransaction())
      {
        zpccls = session.QueryOver<ZestPCC2>()
          .OrderBy(x=>x.IdZestPCC2).Desc
          .Take(1)
          .List() as List<ZestPCC2>;
      }


      if (zpccls == null) return null;
      return zpccls.FirstOrDefault<ZestPCC2>();
    }

    #endregion


    /// <summary>
    /// Deletion is allowed only while RefId is empty, that is, before sending.
    /// </summary>
    public virtual bool CanDelete()
    {
      if (RefId.Length > 0) return false;

      return true;
    }

    public virtual bool CanSaveXml()
    {
      if (this.PlikXml > 0) return true;

      return false;
    }

    /// <summary>
    /// A new signed XML may be loaded only until UPO has been fetched.
    /// </summary>
    public virtual bool CanLoadXmlSig()
    {
      if (this.PlikUPO > 0) return false;

      return true;
    }

    /// <summary>
    /// Sending needs a signed file and no UPO yet.
    /// </summary>
    public virtual bool CanSendXmlSig()
    {
      if (this.PlikXmlSig > 0 && !(this.PlikUPO > 0)) return true;
      return false;
    }

    /// <summary>
    /// Status checks make sense only after sending and before UPO arrives.
    /// </summary>
    public virtual bool CanCheckStatus()
    {
      if (this.RefId.Length > 0 && !(this.PlikUPO > 0)) return true;
      return false;
    }
    /// <summary>
    /// True once an UPO file exists; CanSaveUpoPdf asks the same question.
    /// </summary>
    public virtual bool CanSaveUpo()
    {
      if (this.PlikUPO > 0) return true;
      return false;
    }

    public virtual bool CanSaveUpoPdf()
    {
      if (this.CanSaveUpo()) return true;
      return false;

    }
    }
}
