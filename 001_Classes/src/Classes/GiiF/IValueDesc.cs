/*
 * Defines value-with-description records and dictionary entry shapes. The base class keeps its
 * value as an untyped object and orders instances by that value's runtime type. The generic
 * subclass gives typed access to the same object. The string-valued variants are filled from
 * XPTerc, XPSimc and XPUlic records. Two plain classes carry dictionary entry metadata and a
 * parent-child tree of entries.
 */
using FENLETEC.Classes.XPO.Database;
using NordeZa.Typy;
using System;
using System.Collections.Generic;

namespace FENLETEC.Classes.GiiF
{
    public class ValueDesc : IValueDesc, IComparable
    {
        public string Description { get; set; } = "";
        public string Name { get; set; } = "";
        [System.Xml.Serialization.XmlIgnore]
        public object ValueO { get; set; }
        /// <summary>
        /// Gives the value's text followed by Name, trimmed, so value 5 with an empty Name gives
        /// "5". ValueO must not be null here.
        /// </summary>
        public string NameS { get { return (ValueO.ToString() + " " + Name).Trim(); } }
        /// <summary>
        /// Picks the comparison from this instance's value type: int, double and bool compare by
        /// value, and anything else compares by culture-sensitive ToString ordering. obj must be a
        /// ValueDesc whose value has the same type, otherwise the cast throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            if(ValueO is int)
                return ((int)ValueO).CompareTo((int)((ValueDesc)obj).ValueO);
            else if(ValueO is double)
                return ((double)ValueO).CompareTo((double)((ValueDesc)obj).ValueO);
            else if (ValueO is bool)
                return ((bool)ValueO).CompareTo((bool)((ValueDesc)obj).ValueO);
            else
                return ValueO.ToString().CompareTo(((ValueDesc)obj).ValueO.ToString());
        }
    }

    public class ValueDesc<T> : ValueDesc
    {
        public T Value
        {
            get
            {
                return (T)ValueO;
            }
            set
            {
                ValueO = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public List<ValueDesc<T>> Values { get; set; } = new List<ValueDesc<T>>();

        /// <summary>
        /// Strings start as "" rather than null, so NameS and CompareTo can call ToString on the
        /// value. Other T get their default, for example 0 for int.
        /// </summary>
        public ValueDesc():base()
        {
            if (typeof(T) == typeof(string))
                ValueO = "";
            else
                ValueO = default(T);
        }
    }

    public abstract class ValueDescTercBase : ValueDesc<string>
    {
        [System.Xml.Serialization.XmlIgnore]
        public string NazwaList { get; set; } = "";

        /// <summary>
        /// Copies only Name and Value into a plain string ValueDesc. Description, NazwaList and the
        /// subclass codes are not carried over.
        /// </summary>
        public ValueDesc<string> ToValueDescString()
        {
            return new ValueDesc<string>() { Name = Name, Value = Value };
        }
    }

    public class ValueDescTerc : ValueDescTercBase
    {
        /// <summary>
        /// The parameterless constructor is needed by the XML serializer. It passes null, so every
        /// field keeps its default.
        /// </summary>
        public ValueDescTerc():this(null) { }
        /// <summary>
        /// Copies the record's NazwaId, Kod and NazwaIdx. A null record leaves the defaults in
        /// place.
        /// </summary>
        public ValueDescTerc(XPTerc x)
        {
            if (x!=null){
                Name = x.NazwaId;
                Value = (x.Kod);
                NazwaList = x.NazwaIdx;
            }
        }
    }

    public class ValueDescSimc : ValueDescTercBase
    {
        public ValueDescSimc() : this(null) { }
        /// <summary>
        /// KodPod and KodTerc are kept out of XML, so they are empty after deserialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string KodPod = "";
        [System.Xml.Serialization.XmlIgnore]
        public string KodTerc = "";
        /// <summary>
        /// Like ValueDescTerc, but it also copies KodPod and KodTerc. A null record leaves every
        /// field empty.
        /// </summary>
        public ValueDescSimc(XPSimc x)
        {
            if (x != null)
            {
                Name = x.NazwaId;
                Value = (x.Kod);
                KodPod = x.KodPod;
                KodTerc = x.KodTerc;
                NazwaList = x.NazwaIdx;
            }
        }
    }

    public class ValueDescUlic : ValueDescTercBase
    {
        public ValueDescUlic() : this(null) { }
        [System.Xml.Serialization.XmlIgnore]
        public string KodSimc = "";
        [System.Xml.Serialization.XmlIgnore]
        public string KodTerc = "";
        /// <summary>
        /// Copies name, code, KodSimc, KodTerc and NazwaIdx. A null record leaves them empty.
        /// </summary>
        public ValueDescUlic(XPUlic x)
        {
            if (x != null)
            {
                Name = x.NazwaId;
                Value = (x.Kod);
                KodSimc = x.KodSimc;
                KodTerc = x.KodTerc;
                NazwaList = x.NazwaIdx;
            }
        }
    }

    public class DictElement{
        public string Typ = "";
        public List<ValueDesc> Values = new List<ValueDesc>();
        public string Name = "";
        public string Description = "";
        public string Documentation = "";
        public string Pattern = "";
        public string Type = "";
        /// <summary>
        /// Both start at 0 unless they are set.
        /// </summary>
        public int LenMin,LenMax;
        public bool Optional = false;
        public object ValDefault = null;
    }

    /// <summary>
    /// Tree node. Rodzic and RodzicId point to the parent and Dzieci holds the children. Nothing in
    /// this class links the two sides, so callers must fill both.
    /// </summary>
    public class RestSlownikElement
    {
        public int WpisId { get; set; }
        public int RodzicId { get; set; }
        public RestSlownikElement Rodzic { get; set; }
        public string Typ { get; set; }="";
        public string Kod { get; set; }="";
        public List<RestSlownikElement> Dzieci { get; set; } = new List<RestSlownikElement>();
        public string Opis { get; set; }="";
        public string KrotkiOpis { get; set; }="";
        public string Value { get; set; }="";
    }
    
}
