/*
 * Abstract bank-account base for the transaction cards, defaulting HasIBAN to true and all text to
 * empty. XmlInclude registers the NumerRachunku subtype so XmlSerializer can handle it through a
 * property of this base type.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.TrTransfer;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    [Disp(Name = "Rachunek bankowy", Description = "Rachunek bankowy", Typ = "TNumerRachunku")]
    [System.Xml.Serialization.XmlInclude(typeof(NumerRachunku))]
    public abstract class NumerRachunkuBase
    {
        [Disp(Name = "", Description = "", Typ = "", Editable = true)]
        public virtual bool HasIBAN { get; set; } = true;

        [Disp(Name = "IBAN", Description = "IBAN", Typ = "IBAN")]
        public virtual string IBAN { get; set; } = "";

        [Disp(Name = "Kraj", Description = "Kraj.", Typ = "TAdresKraj")]
        public virtual ValueDesc<string> Kraj { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Numer rachunku", Description = "Numer rachunku.", Typ = "TNumerRachunku.NumerRachunku")]
        public virtual string Numer { get; set; } = "";

        /// <summary>
        /// Returns null here, so a subclass without an override yields no XML account object.
        /// </summary>
        internal virtual object ToXmlNumerRachunku()
        {
            return null;
        }
    }
}
