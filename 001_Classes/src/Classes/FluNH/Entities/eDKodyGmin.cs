/*
 * Keeps a dated register of gmina codes, with gmina, powiat and województwo names resolved from
 * TercDel and joined into a searchable NazwaIdx. UpdateFromServer feeds codes taken from enum
 * types through UpdateFromEnum. That method builds a candidate record per code, resolves its
 * names, ends any version active on that day whose names differ, and saves the new version.
 * GetActive then finds versions valid on a day whose NazwaIdx contains every search token. Each
 * database call opens its own session.
 */
using FENLETEC.Classes.FluNH.Base;
using static FENLETEC.Classes.FluNH.FluDB;
using FENLETEC.DB;
using FluentNHibernate.Mapping;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENLETEC.Classes.FluNH.Entities
{
    public class eDKodyGminDel
    {
        public virtual Int64 IdeDGminy { get; protected set; }
        public virtual string Kod { get; set; }
        public virtual string Gmina { get; set; }
        public virtual string Powiat { get; set; }
        public virtual string Wojewodztwo { get; set; }
        public virtual DateTime AktywneOd { get; set; }
        public virtual DateTime AktywneDo { get; set; }

        /// <summary>
        /// Built by UpdateWojPowGmiIdx as code, województwo, powiat and gmina joined by spaces, and
        /// searched by GetActive.
        /// </summary>
        public virtual string NazwaIdx { get; set; }

        public virtual string NazwaId { get{ return " "+NazwaIdx; } }

        public eDKodyGminDel()
        {
            NazwaIdx = "";
        }

        /// <summary>
        /// Tries TercDel three ways: the exact code, then the first six characters plus '_' so any
        /// seventh character matches, then the first four characters, treated as a city. For
        /// "0201011" that is "0201011", then "020101_", then "0201". If all three find nothing, the
        /// method returns and leaves every field unchanged.
        /// </summary>
        public virtual void UpdateWojPowGmiIdx()
        {
            var tercL = TercDel.GetByKod(this.Kod);
            bool miastoLubMiastoNaP = false;
            if (tercL == null || tercL.Count < 1)
            {
                tercL = TercDel.GetByKodLike(this.Kod.Remove(6) + "_");
                //7 cyfra okreslaj czy gmina wiejska miejska czy miasto
            }
            if (tercL == null || tercL.Count < 1)
            {
                tercL = TercDel.GetByKod(this.Kod.Remove(4));      //miasta nie maja glmin tak jakby miasta były na prawach powiatu dodajemy miasto
                miastoLubMiastoNaP = true;
            }
            if (tercL == null || tercL.Count < 1)
            {
                return;
            }

            this.Gmina = tercL[0].Nazwa;
            // "(Miasto)" is added when the four-character lookup was used or the seventh character
            // is '1', so "0201011" is marked as a city.
            if (miastoLubMiastoNaP || (Kod.Length==7 && Kod[6]=='1'))this.Gmina += "(Miasto)";   //wyroznik miasta  zmieniony sposob tworzenia kodu dla miast
            this.Powiat = tercL[0].Powiat();
            this.Wojewodztwo = tercL[0].Wojewodztwo();

            // Empty parts are skipped, giving for example "0201011 woj pow gmina(Miasto)".
            if (this.Kod.Length > 0) this.NazwaIdx = this.Kod;
            string pom;
            pom = this.Wojewodztwo;
            if (pom.Length > 0) this.NazwaIdx = this.NazwaIdx + " " + pom;
            pom = this.Powiat;
            if (pom.Length > 0) this.NazwaIdx = this.NazwaIdx + " " + pom;
            pom = this.Gmina;
            if (pom.Length > 0) this.NazwaIdx = this.NazwaIdx + " " + pom;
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

        public static eDKodyGminDel GetById(long ideDGminy)
        {
            eDKodyGminDel kodGmina = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                // Returns null when no row has this key.
                kodGmina = sesja.Get<eDKodyGminDel>(ideDGminy);
            }

            return kodGmina;
        }

        public static List<eDKodyGminDel> GetAll()
        {
            List<eDKodyGminDel> kodGminaList = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                kodGminaList = (List<eDKodyGminDel>)sesja.CreateCriteria(typeof(eDKodyGminDel)).List<eDKodyGminDel>();
            }

            return kodGminaList;
        }

        public static List<eDKodyGminDel> GetActive(DateTime aktywnoscNa)
        {
            return GetActive(aktywnoscNa, "");
        }

        /// <summary>
        /// The text is split on commas, spaces and semicolons, and every token must occur in
        /// NazwaIdx. An empty text still gives one empty token and the pattern '%%', so all rows
        /// with a non-null NazwaIdx in the date window are returned.
        /// </summary>
        public static List<eDKodyGminDel> GetActive(DateTime aktywnoscNa, string txt)
        {
            string[] nazwa = txt.Trim().Split(new char[] { ',', ' ', ';' });
            IList<eDKodyGminDel> listKodGmina = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                ICriteria kryteria = sesja.CreateCriteria(typeof(eDKodyGminDel));

                Disjunction n;
                Conjunction arg = Restrictions.Conjunction();
                foreach (string argn in nazwa)
                {
                    n = Restrictions.Disjunction();
                    string splitL = string.Format("%{0}%", argn);
                    n.Add(Restrictions.Like("NazwaIdx", splitL));
                    arg.Add(n);
                }
                if (nazwa.Length > 0) kryteria.Add(arg);
                kryteria.Add(Restrictions.Ge("AktywneDo", aktywnoscNa)); //aktywnoscDo>=aktywnoscNa
                kryteria.Add(Restrictions.Le("AktywneOd", aktywnoscNa)); //aktywnoscOd<=aktywnoscNa

                listKodGmina = kryteria.List<eDKodyGminDel>();
            }

            return (List<eDKodyGminDel>)listKodGmina;
        }

        /// <summary>
        /// Only enum names longer than four characters whose remainder after removing "Item" is
        /// exactly seven characters are used, so "Item0201011" gives "0201011". Always returns
        /// true.
        /// </summary>
        public static bool UpdateFromEnum(Type enu, DateTime aktywneOd)
        {
            string[] names = System.Enum.GetNames(enu);
            foreach (string name in names)
            {
                if (name.Length > 4)
                {
                    string kod = name.Replace("Item", "");
                    if(kod.Length == 7)
                    {
                        eDKodyGminDel kodGmina = new eDKodyGminDel();
                        kodGmina.Kod = kod;
                        kodGmina.UpdateWojPowGmiIdx();
                        kodGmina.AktywneOd = aktywneOd;
                        // A new version stays open-ended until a later pass ends it.
                        kodGmina.AktywneDo = Vars.GetMaxDateTime();
                        List<eDKodyGminDel> zaktualizuj = GetByKod(kodGmina.Kod, kodGmina.AktywneOd);
                        foreach(var guz in zaktualizuj)
                        {
                            // A version with different names is ended the day before the new
                            // start: with aktywneOd 2019-01-01 its AktywneDo becomes 2018-12-31.
                            if (guz.Gmina != kodGmina.Gmina || guz.Powiat != kodGmina.Powiat || guz.Wojewodztwo != kodGmina.Wojewodztwo)
                            {
                                guz.AktywneDo = kodGmina.AktywneOd.AddDays(-1);
                                guz.Save();

                                // The IdeDGminy check keeps the candidate from being saved again
                                // once a first Save has given it a key, even if several old
                                // versions differ.
                                if (kodGmina.IdeDGminy < 1) kodGmina.Save();
                            }
                        }
                        if(kodGmina.IdeDGminy < 1)
                        {
                            // When no version covers that day the code is new and is saved; when
                            // all covering versions match, nothing is written.
                            if (zaktualizuj == null || zaktualizuj.Count<1) kodGmina.Save();
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Recomputes names and NazwaIdx for every row; each Save opens its own session and commits
        /// on its own, apart from the outer transaction.
        /// </summary>
        public static bool UpdateAllWojPowGmiIdx()
        {
            List<eDKodyGminDel> kodGminaList = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            {
                kodGminaList = (List<eDKodyGminDel>)sesja.CreateCriteria(typeof(eDKodyGminDel)).List<eDKodyGminDel>();

                using (ITransaction transakcja = sesja.BeginTransaction())
                {

                    foreach (var x in kodGminaList)
                    {
                        x.UpdateWojPowGmiIdx();
                        x.Save();
                    }
                    transakcja.Commit();
                }


            }
            return true;
        }

        public static bool UpdateFromServer()
        {
            //pobieranie informacji o kodach z wszystkich tablic z enum
            UpdateFromEnum(typeof(FENLETEC.Classes.PCC2.N7V1_2E.TKodGminy),new DateTime(2016,1,1));
            // Passes run in ascending date order so each pass compares against the versions active
            // on its own start date.
            UpdateFromEnum(typeof(FENLETEC.Classes.PCC2.N7V1_2E.TKodGminy), new DateTime(2019, 1, 1));
            UpdateFromEnum(typeof(FENLETEC.Classes.SD2.N6V6_0E.TKodGminy), new DateTime(2024, 1, 1));

            return true;
        }

        /// <summary>
        /// Returns every version of the code, newest AktywneOd first.
        /// </summary>
        public static List<eDKodyGminDel> GetByKod(string kod)
        {
            List<eDKodyGminDel> kodGminaList = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                kodGminaList = sesja.QueryOver<eDKodyGminDel>().Where(x => x.Kod == kod).OrderBy(x => x.AktywneOd).Desc.List().ToList();
            }

            return kodGminaList;
        }

        /// <summary>
        /// The pattern is used as given, so callers must add LIKE wildcards such as '_' themselves;
        /// newest AktywneOd first.
        /// </summary>
        public static List<eDKodyGminDel> GetByKodLike(string kod)
        {
            List<eDKodyGminDel> kodGminaList = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            {
                using (ITransaction transakcja = sesja.BeginTransaction())
                {
                    ICriteria kryteria = sesja.CreateCriteria(typeof(eDKodyGminDel));
                    kryteria.Add(Restrictions.Like("Kod", kod));
                    kryteria.AddOrder(new Order("AktywneOd",false));
                    kodGminaList = (List<eDKodyGminDel>)kryteria.List<eDKodyGminDel>();
                }
            }

            return kodGminaList;
        }




        /// <summary>
        /// Returns only versions whose window covers naDzien, newest first; UpdateFromEnum uses it
        /// to find the versions to compare.
        /// </summary>
        private static List<eDKodyGminDel> GetByKod(string kod, DateTime naDzien)
        {
            List<eDKodyGminDel> kodGminaList = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                kodGminaList = sesja.QueryOver<eDKodyGminDel>().Where(x => x.Kod == kod && x.AktywneDo >= naDzien && x.AktywneOd <= naDzien).OrderBy(x => x.AktywneOd).Desc.List().ToList();
            }

            return kodGminaList;
        }
    }


}
