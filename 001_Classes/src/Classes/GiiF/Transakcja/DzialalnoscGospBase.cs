/*
 * Abstract base for a business-activity record holding company name, NIP and address, with Disp
 * metadata on each member. The XmlInclude attributes let XmlSerializer handle the two listed
 * DzialalnoscGosp subclasses wherever this base type is declared.
 */
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.XPO.Database;
using System.Xml.Serialization;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    [Disp(Name = "Działalność gospodarcza", Description = "Działalność gospodarcza.")]
	[XmlInclude(typeof(TrNotarialna.DzialalnoscGosp))]
	[XmlInclude(typeof(TrNotarialna1.DzialalnoscGosp))]
    public abstract class DzialalnoscGospBase
    {
        [Disp(Name = "Nazwa firmy", Description = "Nazwa firmy.", Typ = "TNazwaPodmiotu")]
        public virtual string NazwaFirmy { get; set; }

        [Disp(Name = "NIP", Description = "Numer Identyfikacji Podatkowej (NIP).", Typ = "TNIP")]
        public virtual string NIP { get; set; }

        /// <summary>
        /// XmlSerializer skips Adres, so the address is neither written nor read with the other
        /// fields.
        /// </summary>
        [XmlIgnore()]
        [Disp(Name = "Adres", Description = "Adres.", Typ = "TAdres")]
        public virtual AdresBase Adres { get; set; }
    }
}
