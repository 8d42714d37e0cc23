/*
 * Dictionary entry for WKW records with address fields, all starting empty. It sorts by Opis
 * instead of Id and hashes by Kod. Equality is inherited from SlownikItemBase and so compares Id
 * and IdParent.
 */
using System;
namespace NordeZa.Slowniki
{
    public class WKWSlownikItem : SlownikItemBase
    {
        public string Kod { get; set; } = "";
        public string Nazwa { get; set; } = "";
        public string IdSSD { get; set; } = "";
        public string IdSEC { get; set; } = "";
        public string Numer { get; set; } = "";
        public string Ulica { get; set; } = "";
        public string Dom { get; set; } = "";
        public string Lokal { get; set; } = "";
        public string Miejscowosc { get; set; } = "";
        public string KodPocztowy { get; set; } = "";
        public string Poczta { get; set; } = "";
        public string DataOd { get; set; } = "";
        public string DataDo { get; set; } ="";

        public override int GetHashCode()
        {
            return Kod.GetHashCode();
        }

        /// <summary>
        /// Returns 1 for null or for any object that is not a WKWSlownikItem. Otherwise it compares
        /// Opis with culture-sensitive string ordering.
        /// </summary>
        public override int CompareTo(Object obj)
        {
            if (obj == null || !(obj is WKWSlownikItem))
            {
                return 1;
            }

            return this.Opis.CompareTo(((WKWSlownikItem)obj).Opis);
        }


        public WKWSlownikItem(){ }




    }
}
