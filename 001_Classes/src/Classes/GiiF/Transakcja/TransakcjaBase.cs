/*
 * Abstract root for transaction cards. It exposes the card kind, an IO link of type XPUslugodawca
 * that XmlSerializer skips, and Serialize and Deserialize entry points.
 */
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.Extensions;
using FENLETEC.DB;
using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    [Serializable]
    public abstract class TransakcjaBase
    {
        /// <summary>
        /// Derived cards override this property. The base reports Unknown.
        /// </summary>
        public virtual RodzajKartyTransakcji Rodzaj => RodzajKartyTransakcji.Unknown;

        [XmlIgnore()]
        [Disp(Name = "IO", Group = "", Description = "Jednostka IO", Typ = "", Editable = true)]
        public XPUslugodawca IO { get; set; }

        public virtual string Serialize() { return ""; }

        public static TransakcjaBase Deserialize(string xml) { return null; }
    }
}
