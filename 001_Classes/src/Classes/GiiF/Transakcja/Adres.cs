/*
 * Abstract address base for the transaction card models, with every text field defaulting to
 * empty. The XmlInclude attributes let XmlSerializer write and read the two derived Adres types
 * wherever a property is typed as AdresBase.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    [Disp(Name = "Adres", Description = "Adres.", Typ = "TAdres")]
    [System.Xml.Serialization.XmlInclude(typeof(TrNotarialna.Adres))]
    [System.Xml.Serialization.XmlInclude(typeof(TrNotarialna1.Adres))]
    public abstract class AdresBase
    {
        [Disp(Name = "Kraj", Description = "Kraj.", Typ = "TAdresKraj")]
        public virtual ValueDesc<string> Kraj { get; set; } = new ValueDesc<string>();

        [Disp(Name = "Miejscowość", Description = "Miejscowość.", Typ = "TAdresMiejscowosc")]
        public virtual string Miejscowosc { get; set; } = "";

        [Disp(Name = "Kod pocztowy Polski.", Description = "Kod pocztowy Polski.", Typ = "TAdresKodPL")]
        public virtual string KodPL { get; set; } = "";

        [Disp(Name = "Kod pocztowy nie Polski.", Description = "Kod pocztowy nie Polski.", Typ = "TAdresKod")]
        public virtual string Kod { get; set; } = "";

        [Disp(Name = "Ulica", Description = "Nazwa ulicy wraz z numerem domu/lokalu.", Typ = "TAdresUlica")]
        public virtual string Ulica { get; set; } = "";

        /// <summary>
        /// The base conversion returns null, so a subclass that does not override it produces no
        /// XML address object.
        /// </summary>
        internal virtual object ToXmlAdres()
        {
            return null;
        }
    }
}
