using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using static FENLETEC.Classes.FluNH.FluDB;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Jednostka podziału terytorialnego TERYT (tabela terc, mapowanie TercMap).
    /// Kod: 2 cyfry województwo, 4 powiat, 7 gmina z rodzajem.
    /// </summary>
    public class TercDel
    {
        public virtual Int64 IdTerc { get; protected set; }
        public virtual string Kod { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string NazwaDod { get; set; }
        public virtual DateTime StanNa { get; set; }
        public virtual DateTime AktywneOd { get; set; }
        public virtual DateTime AktywneDo { get; set; }
        public virtual string NazwaIdx { get; set; }

        public TercDel()
        {
            Kod = "";
            Nazwa = "";
            NazwaDod = "";
            NazwaIdx = "";
        }

        /// <summary>
        /// Nazwa województwa jednostki (wpis o kodzie z 2 pierwszych cyfr, aktualny na dzień StanNa)
        /// </summary>
        public virtual string Wojewodztwo()
        {
            return NazwaNadrzednej(2);
        }

        /// <summary>
        /// Nazwa powiatu jednostki (wpis o kodzie z 4 pierwszych cyfr, aktualny na dzień StanNa)
        /// </summary>
        public virtual string Powiat()
        {
            return NazwaNadrzednej(4);
        }

        private string NazwaNadrzednej(int dlugoscKodu)
        {
            if (Kod == null || Kod.Length < dlugoscKodu) return "";

            List<TercDel> tercL = GetByKod(Kod.Substring(0, dlugoscKodu), StanNa);
            if (tercL != null && tercL.Count > 0) return tercL[0].Nazwa;
            return "";
        }

        /// <summary>
        /// Wpisy o danym kodzie, od najpóźniej aktywnego
        /// </summary>
        public static List<TercDel> GetByKod(string kod)
        {
            List<TercDel> tercL = null;

            using (ISession sesja = NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                tercL = sesja.QueryOver<TercDel>().Where(x => x.Kod == kod).OrderBy(x => x.AktywneOd).Desc.List().ToList();
            }

            return tercL;
        }

        /// <summary>
        /// Wpisy o kodzie pasującym do wzorca LIKE (np. "020101_"), od najpóźniej aktywnego
        /// </summary>
        public static List<TercDel> GetByKodLike(string kod)
        {
            List<TercDel> tercL = null;

            using (ISession sesja = NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                ICriteria kryteria = sesja.CreateCriteria(typeof(TercDel));
                kryteria.Add(Restrictions.Like("Kod", kod));
                kryteria.AddOrder(new Order("AktywneOd", false));
                tercL = kryteria.List<TercDel>().ToList();
            }

            return tercL;
        }

        private static List<TercDel> GetByKod(string kod, DateTime naDzien)
        {
            List<TercDel> tercL = null;

            using (ISession sesja = NotarisFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                tercL = sesja.QueryOver<TercDel>().Where(x => x.Kod == kod && x.AktywneDo >= naDzien && x.AktywneOd <= naDzien).OrderBy(x => x.AktywneOd).Desc.List().ToList();
            }

            return tercL;
        }
    }
}
