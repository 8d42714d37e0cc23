/*
 * Editable notarial address that converts itself into the Notarialna1.TAdres XML type. The
 * constructor preselects PL as the country from the notarial dictionary. ToXmlAdres then uses the
 * chosen country to decide which postal-code element is written.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{
    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    [Disp(Name = "Adres", Description = "Adres.", Typ = "TAdres")]
    public class Adres : Transakcja.AdresBase
    {
        public Adres()
            : base()
        {
            // Kraj starts as the notarial dictionary entry for PL.
            Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, "PL");
        }

        /// <summary>
        /// Declared with new, so a call made through an AdresBase reference runs the base method,
        /// not this one.
        /// </summary>
        internal new GiiF.Notarialna1.TAdres ToXmlAdres()
        {
            var r = new GiiF.Notarialna1.TAdres();
            r.KodPocztowy = new GiiF.Notarialna1.TAdresKodPocztowy();
            // A Polish address writes KodPL, filtered to the NN-NNN pattern. Any other country
            // writes Kod as free text; for example, Kraj DE writes Kod.
            if (Kraj.Value == "PL")
            {
                r.KodPocztowy.ItemElementName = GiiF.Transfer.ItemChoiceType1.KodPL;
                r.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(KodPL, "[0-9]{2}-[0-9]{3}");
            }
            else
            {
                r.KodPocztowy.ItemElementName = GiiF.Transfer.ItemChoiceType1.Kod;
                r.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(Kod, ".*");
            }
            // The country value is filtered to two uppercase letters or digits.
            r.Kraj = StringUtils.RemoveOutsidePattern(Kraj.Value, "[A-Z0-9]{2}");
            r.Miejscowosc = StringUtils.RemoveOutsidePattern(Miejscowosc, ".*");
            r.Ulica = StringUtils.RemoveOutsidePattern(Ulica, ".*");
            return r;
        }
    }
}
