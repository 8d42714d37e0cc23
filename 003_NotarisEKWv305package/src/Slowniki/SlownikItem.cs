/*
 * Generic dictionary entry holding a Value, with Opis set to the same text.
 */
using System;

namespace NordeZa.Slowniki
{
    public class SlownikItem: SlownikItemBase
    {                
        public string Value { get; set; } = "";
        public SlownikItem() { }               

        public SlownikItem(string id, string value, string idParent) : this(id,value,idParent, DateTime.MaxValue)
        {
        }

        public SlownikItem(string id, string value, string idParent, DateTime dataDo)

        {
            this.Id = id;
            // value must not be null. It is stored uppercased and copied into Opis, so "eur"
            // becomes "EUR" in both.
            this.Value = value.ToUpper();
            this.IdParent = idParent;
            this.Opis = this.Value;            
            this.Do = dataDo;

        }


    }
    
}
