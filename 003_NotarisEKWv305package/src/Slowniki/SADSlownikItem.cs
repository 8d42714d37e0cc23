/*
 * Models one row of the SAD dictionary, as filled by SlownikSAD. Sorting, hashing and typed
 * equality all go by Kod, not by the base Id. The base virtual Equals(SlownikItemBase) is not
 * overridden, so a call through IEquatable<SlownikItemBase> still compares Id and IdParent.
 */
using System;

namespace NordeZa.Slowniki
{
    public class SADSlownikItem : SlownikItemBase
    {
       
        public string Nazwa { get; set; }
        public string Kod { get; set; }
        public string Ulica { get; set; }
        public string NazwaSadu { get; set; }
        public string Dom { get; set; }
        public string Lokal { get; set; }
        public string Miejscowosc { get; set; }
        public string Poczta { get; set; }
        public string KodPocztowy { get; set; }        
        public string DataOd { get; set; } = "";
        public string DataDo { get; set; } = "";

        /// <summary>
        /// Uses culture-sensitive string comparison on Kod. Kod has no default value, so it must be
        /// set on this item before calling, or the call throws.
        /// </summary>
        public int CompareTo(SADSlownikItem inny)
        {
            return this.Kod.CompareTo(inny.Kod);

        }
        public override int CompareTo(Object obj)
        {


            // An argument that is not a SADSlownikItem makes the cast throw InvalidCastException,
            // unlike the base method, which returns 1.
            return this.CompareTo((SADSlownikItem)obj);
        }

        public override int GetHashCode()
        {
            return this.Kod.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
            //Check for null and compare run-time types.
            if (obj == null)
            {
                return false;
            }

            SADSlownikItem slownikitemObj = obj as SADSlownikItem;
            if (slownikitemObj == null)
            {
                return false;
            }
            else
            {
                return Equals(slownikitemObj);
            }

        }

        /// <summary>
        /// This is an overload, not an override of the base Equals(SlownikItemBase). Two items with
        /// the same Kod are equal even if their Id differs, which matches GetHashCode.
        /// </summary>
        public bool Equals(SADSlownikItem other)
        {
            if (other == null)
            {
                return false;
            }

            return (this.Kod.Equals(other.Kod));
        }




    }
}
