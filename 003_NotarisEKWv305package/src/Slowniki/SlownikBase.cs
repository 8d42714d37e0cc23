/*
 * Base for dictionary classes. It creates an empty item list at construction, and subclasses fill
 * that list. Items returns the same list object, not a copy.
 */
using System.Collections.Generic;

namespace NordeZa.Slowniki
{
    public abstract class SlownikBase<T> where T : SlownikItemBase
    {
        internal List<T> items;

        public List<T> Items
        {
            get
            {
                return this.items;
            }
        }

        public SlownikBase()
        {
            this.items = new List<T>();
        }
    }
}
