/*
 * Common fields for dictionary entries: key, parent key, description and a validity range whose
 * start defaults to 2003-09-01 and whose end defaults to DateTime.MaxValue. Items sort by Id by
 * default. Typed equality needs the same runtime type, the same Id and the same IdParent, and the
 * hash uses Id only, so equal items hash alike.
 */
using System;

namespace NordeZa.Slowniki
{




    public abstract class SlownikItemBase : IComparable, IEquatable<SlownikItemBase>
    {
        public string Id { get; set; } = "";
        public string IdParent { get; set; } = "";
        public string Opis { get; set; } = "";
        public DateTime Od { get; set; } = new DateTime(2003, 09, 01);
        public DateTime Do { get; set; } = DateTime.MaxValue;

        public virtual int CompareTo(Object obj)
        {
            // Returns 1 for null or for a non-dictionary object, which puts this item after it.
            if (obj == null || !(obj is SlownikItemBase))
            {
                return 1;
            }

            return this.Id.CompareTo(((SlownikItemBase)obj).Id);
        }

        public virtual Boolean Equals(SlownikItemBase other)
        {
            // The runtime-type check makes items of two different subclasses unequal even when
            // their keys match.
            if (other == null || this.GetType() != other.GetType())
            {
                return false;
            }

            return (this.Id.Equals(other.Id)) && (this.IdParent.Equals(other.IdParent));
        }

        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }
    }
}
