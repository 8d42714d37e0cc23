using System;
using System.Collections.Generic;
using NordeZa.Typy;

namespace EKW.Classes.Extensions
{
    /// <summary>
    /// Opis wyświetlany dla klasy, właściwości lub wartości wyliczenia (nazwa, opis, typ słownika, ograniczenia wartości).
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class DispAttribute : Attribute
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        /// <summary>Typ ze schematu (słownika), którego wartości i ograniczenia podaje TypDictionary.</summary>
        public string Typ { get; set; } = "";
        public string Type { get; set; } = "";
        public string Regex { get; set; } = "";
        /// <summary>
        /// LenMin and LenMax are 0 unless set. Values has no setter, so an attribute usage cannot
        /// give it. Each GetCustomAttribute call builds a new instance, so filled Values stay only
        /// on the instance that is held.
        /// </summary>
        public int LenMin { get; set; }
        public int LenMax { get; set; }
        /// <summary>Dopuszczalne wartości (uzupełniane ze słownika).</summary>
        public List<ValueDesc> Values { get; } = new List<ValueDesc>();
    }
}
