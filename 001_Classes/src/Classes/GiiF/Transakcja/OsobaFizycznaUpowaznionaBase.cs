/*
 * Base class for an authorised natural person, extending OsobaFizycznaBase, plus a list type for
 * such persons. XmlInclude registers the two derived person types with XmlSerializer.
 */
using FENLETEC.Classes.GiiF.Transakcja;
using System;
using System.Collections.Generic;
using FENLETEC.Classes.Extensions;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    [Disp(Name = "Osoba fizyczna upoważniona", Description = "Osoba fizyczna upoważniona.")]
    [XmlInclude(typeof(TrNotarialna.OsobaFizycznaUpowazniona))]
    [XmlInclude(typeof(TrNotarialna1.OsobaFizycznaUpowazniona))]
    public class OsobaFizycznaUpowaznionaBase : OsobaFizycznaBase
    {
        internal object ToXmlOsobaFizycznaUpowazniona()
        {
			return null;
        }

    }
    public class OsobaFizycznaUpowaznionaListBase : List<OsobaFizycznaUpowaznionaBase>
    {
        /// <summary>
        /// Virtual so that derived list types can report their own item type; the base reports
        /// OsobaFizycznaUpowaznionaBase.
        /// </summary>
        public virtual Type ElementType() { return typeof(OsobaFizycznaUpowaznionaBase); }
    }
}
