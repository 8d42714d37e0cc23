/*
 * Stores link rows that tie an IdCzynnosci to an IdRodzaju, each with its own key, a flag and an
 * optional date, and persists them through NHibernate. Save, GetById and Delete each open a short
 * session of their own from FluDB.NotarisFDB.SesionFactory, so instances they return or write are
 * detached afterwards. GetByIdCzynnosci can instead run on a session the caller passes in, with
 * NHEntitiBase helpers called before and after the query.
 */
namespace FENLETEC.Classes.FluNH.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FENLETEC.Classes.FluNH.Base;
    using FluentNHibernate.Mapping;
    using NHibernate;
    using NHibernate.Criterion;

    /// <summary>
    /// Every member is virtual because NHibernate builds lazy-loading proxies by overriding them.
    /// </summary>
    public class CzynnoscRodzaj
    {
        #region Properties

        public virtual long IdPowiazania { get; set; }

        public virtual long IdCzynnosci { get; set; }

        public virtual long IdRodzaju { get; set; }

        public virtual Boolean CzyNadrzedny { get; set; }

        public virtual DateTime? DataPrzekazania { get; set; }

        #endregion Properties

        public CzynnoscRodzaj()
        {
            IdPowiazania = 0;
            IdCzynnosci = 0;
            IdRodzaju = 0;
            CzyNadrzedny = false;
            DataPrzekazania = null;
        }

        /// <summary>
        /// SaveOrUpdate lets NHibernate choose between insert and update, and Commit writes the
        /// change before the session closes.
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

        public static CzynnoscRodzaj GetById(long idPowiazania)
        {
            CzynnoscRodzaj cr = null;

            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    // Get returns null when no row has this key.
                    cr = session.Get<CzynnoscRodzaj>(idPowiazania);
                }
            }

            return cr;
        }

        
        /// <summary>
        /// Returns all links for one IdCzynnosci as a new list, which is empty when nothing
        /// matches. The query runs on whatever session SesionPreInit leaves in session. Keep
        /// SesionPostInit after the query so the two helpers stay paired on the same references.
        /// </summary>
        public static List<CzynnoscRodzaj> GetByIdCzynnosci(long idCzynnosci, ISession sessionP = null)
        {
            List<CzynnoscRodzaj> lcr = null;

            ISession session = null;
            NHEntitiBase.SesionPreInit(ref session, ref sessionP);

            using (var transaction = session.BeginTransaction())
            {
                lcr = session.QueryOver<CzynnoscRodzaj>()
                     .Where(a => a.IdCzynnosci == idCzynnosci)
                     .List().ToList();
            }
            NHEntitiBase.SesionPostInit(ref session, ref sessionP);

            return lcr;
        }



        public virtual void Delete()
        {
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            {
                using (var transaction = session.BeginTransaction())
                {
                    // Delete works from the key of this instance, so it does not need to have been
                    // loaded in this session.
                    session.Delete(this);
                    transaction.Commit();
                }
            }
        }

    }
}
