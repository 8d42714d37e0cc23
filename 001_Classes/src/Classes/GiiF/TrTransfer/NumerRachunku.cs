/*
 * Transfer-schema bank account whose country defaults to PL; it converts itself to
 * Transfer.TNumerRachunku as either an IBAN or a plain number paired with a country.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [System.Xml.Serialization.XmlType(Namespace = "TrTransfer")]
    [Disp(Name = "Rachunek bankowy", Description = "Rachunek bankowy", Typ = "TNumerRachunku")]
    public class NumerRachunku : Transakcja.NumerRachunkuBase
    {
        public NumerRachunku()
            : base()
        {
            Kraj = GiiFDict.Transfer.FindValueDesc(() => Kraj, "PL");
        }

        /// <summary>
        /// Rachunek w postaci schematu: IBAN albo numer rachunku z krajem; null gdy rachunku nie podano.
        /// </summary>
        internal new Transfer.TNumerRachunku ToXmlNumerRachunku()
        {
            // HasIBAN alone decides the branch. When it is set but the IBAN is empty after
            // uppercasing and filtering, null is returned and Numer is not used as a fallback.
            if (HasIBAN)
            {
                string iban = StringUtils.RemoveOutsidePattern(IBAN.ToUpper(), "[A-Z0-9]");
                if (iban.Length == 0)
                    return null;
                return new Transfer.TNumerRachunku()
                {
                    Items = new string[] { iban },
                    ItemsElementName = new Transfer.ItemsChoiceType2[] { Transfer.ItemsChoiceType2.IBAN }
                };
            }

            string numer = StringUtils.RemoveOutsidePattern(Numer, "[^\\s]");
            if (numer.Length == 0)
                return null;
            // Items and ItemsElementName are paired by position: the number goes first, tagged
            // NumerRachunku, and the country second, tagged Kraj. Both arrays must keep the same
            // length and order.
            return new Transfer.TNumerRachunku()
            {
                Items = new string[] { numer, StringUtils.RemoveOutsidePattern(Kraj.Value, "[A-Z0-9]{2}") },
                ItemsElementName = new Transfer.ItemsChoiceType2[] { Transfer.ItemsChoiceType2.NumerRachunku, Transfer.ItemsChoiceType2.Kraj }
            };
        }
    }
}
