/*
 * Stores and looks up NHibernate-mapped entries that each hold a code, a name, a validity range
 * from AktywneOd to AktywneDo, a StanNa date and a second code, KodGIIF. Each static finder opens
 * its own session from FluDB.NotarisFDB.SesionFactory, runs one query and closes the session
 * before it returns, so the objects it returns are detached. Later changes reach the database only
 * through Save. Date filters include both ends of the range, and lookups by code put the entry
 * with the latest StanNa first.
 */
using FENLETEC.Classes.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;


namespace FENLETEC.Classes.FluNH.Entities
{
    public class KodUS
    {
        /// <summary>
        /// NHibernate needs this parameterless constructor to create instances; it sets no
        /// defaults, so the string properties start as null.
        /// </summary>
        public KodUS()
        {

        }

        #region Mapowane właściwości
        /// <summary>
        /// NHibernate assigns this identifier; the protected setter stops callers from changing it
        /// while the mapping can still fill it in.
        /// </summary>
        public virtual long IdKodUs
        {
            get;
            protected set;
        }

        public virtual string Kod
        {
            get;
            set;
        }

        public virtual string Nazwa
        {
            get;
            set;
        }

        /// <summary>
        /// GetByKod and GetByKodGIIF sort their results on this date, newest first.
        /// </summary>
        public virtual DateTime StanNa
        {
            get;
            set;
        }

        /// <summary>
        /// AktywneOd and AktywneDo bound the period in which the entry counts as active, and the
        /// dated queries treat both ends as included.
        /// </summary>
        public virtual DateTime AktywneOd
        {
            get;
            set;
        }

        public virtual DateTime AktywneDo
        {
            get;
            set;
        }

        #endregion

        #region Mapowane wirtualne właściwości

        /// <summary>
        /// Joins the code and the name with one space, so Kod "1471" and Nazwa "Centrum" give "1471
        /// Centrum"; a null part adds nothing.
        /// </summary>
        public virtual string NazwaId
        {
            get
            {
                return Kod + " " + Nazwa;
            }
        }

        public virtual string KodGIIF
        {
            get;
            set;
        }
      
        #endregion
     

        #region Metody zarządzające


        /// <summary>
        /// SaveOrUpdate inserts or updates depending on whether NHibernate treats IdKodUs as
        /// unsaved; the commit writes the change before the session closes.
        /// </summary>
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
        /// Returns null when no row has the given id.
        /// </summary>
        public static KodUS GetById(long idKodUS)
        {
            KodUS q = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                q = (KodUS)session.Get<KodUS>(idKodUS);
            }

            return q;
        }

        public static List<KodUS> GetAll()
        {
            List<KodUS> l = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                // With no restrictions added, the criteria query returns every row of the mapped
                // table.
                l = session.CreateCriteria(typeof(KodUS))
                    .List<KodUS>() as List<KodUS>;
            }

            return l;
        }

        /// <summary>
        /// Keeps entries whose range contains the given moment, so AktywneOd &lt;= aktywnoscNa
        /// &lt;= AktywneDo.
        /// </summary>
        public static List<KodUS> GetActive(DateTime aktywnoscNa)
        {
            List<KodUS> l = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                l = session.QueryOver<KodUS>()
                    .Where(x => x.AktywneOd <= aktywnoscNa)
                    .And(x => x.AktywneDo >= aktywnoscNa)
                    .List() as List<KodUS>;
            }

            return l;
        }

        /// <summary>
        /// Splits names on commas, spaces and semicolons, and requires every token to appear
        /// somewhere in Kod or in Nazwa. For example, "01 Kraków" keeps only active rows where Kod
        /// or Nazwa contains "01" and Kod or Nazwa also contains "Kraków".
        /// </summary>
        public static List<KodUS> GetActive(DateTime aktywnoscNa, string names)
        {
            string[] ns = names.Trim().Split(new char[] { ',', ' ', ';' });
            IList<KodUS> l = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {

                ICriteria crit = session.CreateCriteria(typeof(KodUS));

                Disjunction ages = Restrictions.Disjunction();

                Conjunction cj = Restrictions.Conjunction();
                foreach (string s in ns)
                {
                    // Each pass builds a new OR of the two LIKE tests and adds it to cj, so the
                    // tokens are combined with AND.
                    ages = Restrictions.Disjunction();
                    // The % wildcards on both sides let LIKE match the token anywhere in the
                    // column.
                    string str = string.Format("%{0}%", s);
                    ages.Add(Restrictions.Like("Kod", str))
                        .Add(Restrictions.Like("Nazwa", str));
                    cj.Add(ages);
                }

                crit.Add(cj);
                crit.Add(Restrictions.Ge("AktywneDo", aktywnoscNa));
                crit.Add(Restrictions.Le("AktywneOd", aktywnoscNa));


                l = crit.List<KodUS>() as IList<KodUS>;
            }
            return l as List<KodUS>;
        }
        #endregion

        #region Metody prywatne

        /// <summary>
        /// Has the ValidationEventHandler signature; it prints "WARNING: " or "ERROR: " according
        /// to the severity, then the message.
        /// </summary>
        private static void ValidationCallback(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning) System.Console.Write("WARNING: ");
            else if (args.Severity == XmlSeverityType.Error) System.Console.Write("ERROR: ");

            Console.WriteLine(args.Message);
        }
               
        /// <summary>
        /// Returns every entry with exactly this code across all validity periods, so the first
        /// element is the most recent state.
        /// </summary>
        public static List<KodUS> GetByKod(string kod)
        {
            List<KodUS> l = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                l = session.QueryOver<KodUS>()
                    .Where(x => x.Kod == kod)
                    .OrderBy(x => x.StanNa).Desc
                    .List() as List<KodUS>;
            }

            return l;
        }

        public static List<KodUS> GetByKodGIIF(string kodGIIF)
        {
            List<KodUS> l = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                l = session.QueryOver<KodUS>()
                    .Where(x => x.KodGIIF == kodGIIF)
                    .OrderBy(x => x.StanNa).Desc
                    .List() as List<KodUS>;
            }

            return l;
        }

        /// <summary>
        /// Like GetByKod, but limited to entries active on naDzien, still ordered newest StanNa
        /// first.
        /// </summary>
        public static List<KodUS> GetByKod(string kod, DateTime naDzien)
        {
            List<KodUS> l = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                l = session.QueryOver<KodUS>()
                    .Where(x => x.Kod == kod)
                    .And(x => x.AktywneDo >= naDzien)
                    .And(x => x.AktywneOd <= naDzien)
                    .OrderBy(x => x.StanNa).Desc
                    .List() as List<KodUS>;
            }

            return l;
        }

        /// <summary>
        /// The KodGIIF version of the dated lookup.
        /// </summary>
        public static List<KodUS> GetByKodGIIF(string kodGIIF, DateTime naDzien)
        {
            List<KodUS> l = null;
            using (var session = FluDB.NotarisFDB.SesionFactory.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                l = session.QueryOver<KodUS>()
                    .Where(x => x.KodGIIF == kodGIIF)
                    .And(x => x.AktywneDo >= naDzien)
                    .And(x => x.AktywneOd <= naDzien)
                    .OrderBy(x => x.StanNa).Desc
                    .List() as List<KodUS>;
            }

            return l;
        }
        #endregion

    }
}
