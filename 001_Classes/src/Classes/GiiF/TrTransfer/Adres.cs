/*
 * Transfer-schema address that converts its fields into two XML shapes. The full Wymiana.TAdres
 * sets every element. The simplified Transfer.TAdresUproszczony leaves empty fields unset. In both
 * shapes the country decides which postal-code field is emitted, and each text value goes through
 * RemoveOutsidePattern with a pattern for its element.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [System.Xml.Serialization.XmlType(Namespace = "TrTransfer")]
    [Disp(Name = "Adres", Description = "Adres.", Typ = "TAdres")]
    public class Adres : Transakcja.AdresBase
    {
        public Adres()
            : base()
        {
            // New addresses start with the dictionary entry for country code PL.
            Kraj = GiiFDict.Transfer.FindValueDesc(() => Kraj, "PL");
        }

        internal new Wymiana.TAdres ToXmlAdres()
        {
            var r = new Wymiana.TAdres();
            r.Kraj = StringUtils.RemoveOutsidePattern(Kraj.Value, "[A-Z0-9]{2}");
            r.Miejscowosc = StringUtils.RemoveOutsidePattern(Miejscowosc, ".*");
            r.KodPocztowy = new Wymiana.TAdresKodPocztowy();
            // Only the exact value PL selects KodPL with the NN-NNN pattern. Any other country,
            // including an empty one, uses the free-form Kod; for example, Kraj DE sends Kod
            // tagged as Kod.
            if (Kraj.Value == "PL")
            {
                r.KodPocztowy.ItemElementName = Transfer.ItemChoiceType1.KodPL;
                r.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(KodPL, "[0-9]{2}-[0-9]{3}");
            }
            else
            {
                r.KodPocztowy.ItemElementName = Transfer.ItemChoiceType1.Kod;
                r.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(Kod, ".*");
            }
            r.Ulica = StringUtils.RemoveOutsidePattern(Ulica, ".*");
            return r;
        }

        internal Transfer.TAdresUproszczony ToXmlAdresUproszczony()
        {
            var r = new Transfer.TAdresUproszczony();
            r.Kraj = StringUtils.RemoveOutsidePattern(Kraj.Value, "[A-Z0-9]{2}");
            if (Miejscowosc.Length > 0)
                r.Miejscowosc = StringUtils.RemoveOutsidePattern(Miejscowosc, ".*");
            // The postal code is added only when the field matching the country is non-empty. A PL
            // address with an empty KodPL gets no KodPocztowy, even if Kod holds text.
            if (Kraj.Value == "PL" && KodPL.Length > 0)
                r.KodPocztowy = new Transfer.TAdresUproszczonyKodPocztowy() { ItemElementName = Transfer.ItemChoiceType2.KodPL, Item = StringUtils.RemoveOutsidePattern(KodPL, "[0-9]{2}-[0-9]{3}") };
            else if (Kraj.Value != "PL" && Kod.Length > 0)
                r.KodPocztowy = new Transfer.TAdresUproszczonyKodPocztowy() { ItemElementName = Transfer.ItemChoiceType2.Kod, Item = StringUtils.RemoveOutsidePattern(Kod, ".*") };
            if (Ulica.Length > 0)
                r.Ulica = StringUtils.RemoveOutsidePattern(Ulica, ".*");
            return r;
        }
    }
}
