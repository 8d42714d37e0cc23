/*
 * Describes a kind with a number, name, status, four flags and a validity window from AktywnaOd to
 * AktywnaDo, persisted through NHibernate with a new session per call. Links to an activity go
 * through CzynnoscRodzaj: Save(long) writes a link row, and GetByIdCzynnosci reads the links back
 * and loads each kind, copying the link's CzyNadrzedny onto it. Lookups by number or date return
 * only AKTYWNY rows whose window covers the given day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
//
using FluentNHibernate.Mapping;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using FENLETEC.Classes.FluNH.Entities;
using DevExpress.XtraPrinting.Export.Text;
using System.Runtime.Remoting.Messaging;
using System.Data.SqlClient;
using NHibernate.Mapping;
using static MySqlX.XDevAPI.Relational.Column;
//
using FENLETEC.Classes.FluNH;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.FluNH.Base;
using static FENLETEC.Classes.FluNH.FluDB;
using StatusRodzajuEnum = FENLETEC.Classes.BasicData.StatusRodzaju.Typ;


using FENLETEC.DB;

namespace FENLETEC.Classes.FluNH.Entities
{
    public class Rodzaj
    {
        public virtual long IdRodzaju { get; set; }
        public virtual Int64 Numer { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual StatusRodzajuEnum Status { get; set; }
        public virtual bool SD { get; set; }
        public virtual bool PCC { get; set; }
        public virtual bool UG { get; set; }
        public virtual bool GIIF { get; set; }
        /// <summary>
        /// Set per activity link: GetByIdCzynnosci copies it from CzynnoscRodzaj, and Save(long)
        /// writes it back there.
        /// </summary>
        public virtual bool CzyNadrzedny { get; set; }
        public virtual DateTime AktywnaOd { get; set; }
        public virtual DateTime AktywnaDo { get; set; }
        public virtual long NowyNumerID { get; set; }

        /// <summary>
        /// A new kind starts as SPECJALNY, so the active-only queries skip it, with a window from
        /// 1990-01-01 to 9999-12-31; Nazwa is left null.
        /// </summary>
        public Rodzaj()
        {
            IdRodzaju = 0;
            Numer = 0;
            Status = StatusRodzajuEnum.SPECJALNY;
            SD = false;
            PCC = false;
            UG = false;
            GIIF = false;
            CzyNadrzedny = false;
            AktywnaOd = new DateTime(1990, 01, 01);
            AktywnaDo = new DateTime(9999, 12, 31);
            NowyNumerID = 0;
        }

        /// <summary>
        /// All values are copied, including IdRodzaju, so the copy refers to the same key as the
        /// source.
        /// </summary>
        public Rodzaj(Rodzaj rodzaj)
        {
            IdRodzaju = rodzaj.IdRodzaju;
            Numer = rodzaj.Numer;
            Nazwa = rodzaj.Nazwa;
            Status = rodzaj.Status;
            SD = rodzaj.SD;
            PCC = rodzaj.PCC;
            UG = rodzaj.UG;
            GIIF = rodzaj.GIIF;
            CzyNadrzedny = rodzaj.CzyNadrzedny;
            AktywnaOd = rodzaj.AktywnaOd;
            AktywnaDo = rodzaj.AktywnaDo;
            NowyNumerID = rodzaj.NowyNumerID;
        }

        public override string ToString()
        {
            // Numbers below 10 get a leading zero: 5 gives "05 - name", while 124 stays "124 -
            // name".
            return Numer.ToString().PadLeft(2, '0') + " - " + Nazwa;
        }

        /// <summary>
        /// Saves only the link row, not the Rodzaj itself; both ids must be positive, otherwise an
        /// exception is thrown, so the kind has to be persisted first.
        /// </summary>
        public virtual void Save(long idCzynnosci)
        {
            if (idCzynnosci <= 0) throw new Exception("Rodzaj: Id czynności nie zostało ustawione");
            if (IdRodzaju <= 0) throw new Exception("Rodzaj: Id rodzaju nie zostało ustawione");

            CzynnoscRodzaj czynnoscRodzaj = new CzynnoscRodzaj();
            czynnoscRodzaj.IdCzynnosci = idCzynnosci;
            czynnoscRodzaj.IdRodzaju = IdRodzaju;
            czynnoscRodzaj.CzyNadrzedny = CzyNadrzedny;
            czynnoscRodzaj.Save();
        }

        public virtual void Save()
        {
            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                sesja.SaveOrUpdate(this);
                transakcja.Commit();
            }
        }

        public static Rodzaj GetById(long idRodzaju)
        {
            Rodzaj rodzaj = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                rodzaj = sesja.Get<Rodzaj>(idRodzaju);

            }

            return rodzaj;
        }

        public static Rodzaj GetByNr(long nrRodzaju)
        {
            // Uses the current date and time as the reference day.
            return GetByNr(nrRodzaju, DateTime.Now);
        }

        /// <summary>
        /// When several active rows with this number cover naDzien, the one with the latest
        /// AktywnaDo is returned; null when none match.
        /// </summary>
        public static Rodzaj GetByNr(long nrRodzaju, DateTime naDzien)
        {
            List<Rodzaj> rodzajL = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {

                rodzajL = (List<Rodzaj>)sesja.QueryOver<Rodzaj>().Where(x => x.Status == StatusRodzajuEnum.AKTYWNY && x.Numer == nrRodzaju
                             && x.AktywnaDo >= naDzien && x.AktywnaOd <= naDzien).OrderBy(x => x.AktywnaDo).Desc.List();
                
            }

            if (rodzajL != null && rodzajL.Count > 0)
                return rodzajL[0];
            else
            {
                return null;
            }
        }

        public static List<Rodzaj>GetByIdCzynnosci (long idCzynnosci, ISession sessionP = null)
        {
            List<Rodzaj> rodzajList = new List<Rodzaj>();
            // The link rows are read through sessionU, prepared from the optional sessionP, but
            // each kind is then loaded by GetById in its own new session.
            ISession sessionU = null; NHEntitiBase.SesionPreInit(ref sessionU, ref sessionP);

            using (var transakcja = sessionU.BeginTransaction())
            {
                List<CzynnoscRodzaj> czynnoscRodzajL = CzynnoscRodzaj.GetByIdCzynnosci(idCzynnosci, sessionU);
                foreach (var c in czynnoscRodzajL)
                {
                    Rodzaj rodzajT = GetById(c.IdRodzaju);
                    // Links whose kind no longer exists are skipped.
                    if (rodzajT != null && rodzajT.IdRodzaju > 0)
                    {
                        // This overwrites the loaded value, so the flag on each returned object
                        // reflects the link for this activity.
                        rodzajT.CzyNadrzedny = c.CzyNadrzedny;
                        rodzajList.Add(rodzajT);
                    }
                }
            }

            NHEntitiBase.SesionPostInit(ref sessionU, ref sessionP);

            return rodzajList;
        }

        /// <summary>
        /// With doWyboru set, three kinds are excluded by IdRodzaju, not by Numer; the set depends
        /// on the day, so 2015-06-01 excludes 98 and 2016-01-01 excludes 124 instead. Results are
        /// ordered by AktywnaDo, latest first.
        /// </summary>
        public static List<Rodzaj> GetActive(DateTime naDzien, bool doWyboru = true)
        {
            List<Rodzaj> rodzajL = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                long[] wylkluczone = new long[0];
                if (doWyboru)
                {
                    if (naDzien < new DateTime(2016, 1, 1))
                    {
                        wylkluczone = new long[] { 80 /* - synteza*/, 98 /*-kombinowane */, 4 /*- warunkowe*/ };
                    }
                    else
                    {
                        wylkluczone = new long[] { 80 /* - synteza*/, 124/*-kombinowane */, 4 /*- warunkowe*/ };
                    }
                }
                rodzajL = (List<Rodzaj>)sesja.QueryOver<Rodzaj>().Where(x => x.Status == StatusRodzajuEnum.AKTYWNY
                             && x.AktywnaDo >= naDzien && x.AktywnaOd <= naDzien).And(!Restrictions.In("IdRodzaju", wylkluczone))
                    .OrderBy(x => x.AktywnaDo).Desc.List();

            }

            return rodzajL;
        }

        /// <summary>
        /// Deletes the row for this instance's key in a new session.
        /// </summary>
        public virtual void Delete()
        {
            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                sesja.Delete(this);
                transakcja.Commit();
            }
        }
    }
}
