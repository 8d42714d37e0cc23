/*
 * Value and schema-entry types used by the dictionary. ValueDesc pairs a boxed key with a name and
 * description, and ValueDesc<T> gives it a typed view. DictElement holds one schema-derived rule
 * with its value list. RestSlownikElement is a code-list tree node linked through Dzieci and
 * Rodzic.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NordeZa.Typy
{
    public class ValueDesc : IValueDesc, IComparable
    {
        [System.Xml.Serialization.XmlIgnore]
        public object ValueO { get; set; }

        /// <summary>
        /// Key and name joined by a space and trimmed; throws when ValueO is null.
        /// </summary>
        public string NameS { get { return (ValueO.ToString() + " " + Name).Trim(); } }

        public string Description { get; set; } = "";
        public string Name { get; set; } = "";
        /// <summary>
        /// Compares by the runtime type of this ValueO and casts the other value to that type. Ints
        /// 2 and 10 order numerically, while strings "2" and "10" order as text with "10" first.
        /// Mixed types throw InvalidCastException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (ValueO is int)
            {
                return ((int)ValueO).CompareTo((int)((ValueDesc)obj).ValueO);
            }
            if (ValueO is double)
            {
                return ((double)ValueO).CompareTo((double)((ValueDesc)obj).ValueO);
            }
            if (ValueO is bool)
            {
                return ((bool)ValueO).CompareTo((bool)((ValueDesc)obj).ValueO);
            }
            else
            {
                return ValueO.ToString().CompareTo(((ValueDesc)obj).ValueO.ToString());
            }
        }

    }
    /// <summary>
    /// Szczegóły lub nazwy dla wartości
    /// </summary>
    public class ValueDesc<T> : ValueDesc
    {
        public T Value { get { return (T)ValueO; } set { ValueO = value; } }

        /// <summary>
        /// A string value starts as an empty string instead of null, so NameS and CompareTo work on
        /// a fresh instance; any other T starts at default(T).
        /// </summary>
        public ValueDesc()
        {
            if (typeof(T) == typeof(string))
            {
                ValueO = "";
                return;
            }
            ValueO = default(T);
        }
    }
    public class DictElement
    {
        public string Typ = "";
        public string Name = "";
        public string Description = "";
        public string Documentation = "";
        public bool Optional = true;
        public string Type = "";
        public object ValDefault;
        public List<ValueDesc> Values = new List<ValueDesc>();
        public string Pattern = "";
        public int LenMin, LenMax;
        public int FractionDigits, TotalDigits;
    }
    public class RestSlownikElement
    {
        public string Typ { get; set; } = "";
        public string Kod { get; set; } = "";
        public List<RestSlownikElement> Dzieci { get; set; } = new List<RestSlownikElement>();
        public string Opis { get; set; } = "";
        public string KrotkiOpis { get; set; } = "";
        public string Value { get; set; } = "";
        public int WpisId { get; set; }
        public int RodzicId { get; set; }

        public RestSlownikElement Rodzic { get; set; }

    }
}
