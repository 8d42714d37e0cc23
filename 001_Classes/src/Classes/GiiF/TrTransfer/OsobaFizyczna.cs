/*
 * Transfer-schema natural person that defaults citizenship and birth country to PL, keeps its
 * residence as a transfer Adres, and renders itself in two forms. ToXmlOsoba fills the full
 * Wymiana.TOsobaFizyczna with the identity document and the full address. ToXmlOsobaU fills the
 * simplified Transfer.TOsFizycznaUproszczona with the simplified address and makes more elements
 * optional. Both forms identify the person either by PESEL or by birth date with birth country.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [System.Xml.Serialization.XmlType(Namespace = "TrTransfer")]
    public class OsobaFizyczna : Transakcja.OsobaFizycznaBase
    {
        [Disp(Name = "Adres zamieszkania", Description = "Adres zamieszkania.", Required = false)]
        public new Adres AdresZamieszkania
        {
            get { return (Adres)base.AdresZamieszkania; }
            set { base.AdresZamieszkania = value; }
        }

        public OsobaFizyczna()
            : base()
        {
            AdresZamieszkania = new Adres();
            Obywatelstwo = GiiFDict.Transfer.FindValueDesc(() => Obywatelstwo, "PL");
            KrajUrodzeniaOsoby = GiiFDict.Transfer.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
        }

        /// <summary>
        /// Dane osoby w pełnej postaci (TOsobaFizyczna).
        /// </summary>
        internal new Wymiana.TOsobaFizyczna ToXmlOsoba()
        {
            var r = new Wymiana.TOsobaFizyczna();
            r.ImiePierwsze = StringUtils.RemoveOutsidePattern(ImiePierwsze, ".*");
            // An empty second name becomes null rather than an empty string, and
            // KrajUrodzeniaOsoby below follows the same rule.
            r.ImieDrugie = ImieDrugie.Length > 0 ? StringUtils.RemoveOutsidePattern(ImieDrugie, ".*") : null;
            r.Nazwisko = StringUtils.RemoveOutsidePattern(Nazwisko, ".*");
            r.Obywatelstwo = Obywatelstwo.Value;
            r.KrajUrodzeniaOsoby = KrajUrodzeniaOsoby.Value.Length > 0 ? StringUtils.RemoveOutsidePattern(KrajUrodzeniaOsoby.Value, "[A-Z0-9]{2}") : null;

            // The identity document element is created even when its fields are empty.
            r.DokumentTozsamosci = new Wymiana.TOsobaFizycznaDokumentTozsamosci();
            r.DokumentTozsamosci.RodzajDokumentu = StringUtils.RemoveOutsidePattern(RodzajDokumentu.Value, "[A-Z]{2}");
            r.DokumentTozsamosci.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(SeriaINumerDokumentu, ".*");

            if (AdresZamieszkania != null)
                r.AdresZamieszkania = AdresZamieszkania.ToXmlAdres();

            // PESEL is used only when HasPESEL is set and the value is non-empty; for example,
            // HasPESEL true with an empty PESEL falls through to the birth-date pair.
            // KrajUrodzenia here is a separate property from KrajUrodzeniaOsoby.
            if (HasPESEL && PESEL.Length > 0)
            {
                r.ItemsElementName = new Wymiana.ItemsChoiceType3[] { Wymiana.ItemsChoiceType3.PESEL };
                r.Items = new object[] { StringUtils.RemoveOutsidePattern(PESEL, @"\d{11}") };
            }
            else
            {
                r.ItemsElementName = new Wymiana.ItemsChoiceType3[] { Wymiana.ItemsChoiceType3.DataUrodzenia, Wymiana.ItemsChoiceType3.KrajUrodzenia };
                r.Items = new object[] { DataUrodzenia, StringUtils.RemoveOutsidePattern(KrajUrodzenia.Value, "[A-Z0-9]{2}") };
            }
            return r;
        }

        /// <summary>
        /// Dane osoby w postaci uproszczonej (TOsFizycznaUproszczona) - dane pierwotne z dyspozycji transferu.
        /// </summary>
        internal Transfer.TOsFizycznaUproszczona ToXmlOsobaU()
        {
            var r = new Transfer.TOsFizycznaUproszczona();
            r.ImiePierwsze = StringUtils.RemoveOutsidePattern(ImiePierwsze, ".*");
            r.ImieDrugie = ImieDrugie.Length > 0 ? StringUtils.RemoveOutsidePattern(ImieDrugie, ".*") : null;
            r.Nazwisko = StringUtils.RemoveOutsidePattern(Nazwisko, ".*");
            // Unlike in the full form, an empty citizenship value is sent as null here.
            r.Obywatelstwo = Obywatelstwo.Value.Length > 0 ? Obywatelstwo.Value : null;

            if (HasPESEL && PESEL.Length > 0)
            {
                r.ItemsElementName = new Transfer.ItemsChoiceType6[] { Transfer.ItemsChoiceType6.PESEL };
                r.Items = new object[] { StringUtils.RemoveOutsidePattern(PESEL, @"\d{11}") };
            }
            else if (DataUrodzenia > DB.Vars.GetMinDateTime())
            {
                // Without a usable PESEL, the birth-date pair is added only if DataUrodzenia is
                // later than DB.Vars.GetMinDateTime(). Otherwise Items and ItemsElementName stay
                // unset and neither identifier is emitted.
                r.ItemsElementName = new Transfer.ItemsChoiceType6[] { Transfer.ItemsChoiceType6.DataUrodzenia, Transfer.ItemsChoiceType6.KrajUrodzenia };
                r.Items = new object[] { DataUrodzenia, StringUtils.RemoveOutsidePattern(KrajUrodzenia.Value, "[A-Z0-9]{2}") };
            }

            if (AdresZamieszkania != null)
                r.AdresZamieszkania = AdresZamieszkania.ToXmlAdresUproszczony();
            return r;
        }
    }
}
