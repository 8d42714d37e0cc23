/*
 * Transfer-schema legal person that defaults Kraj, the country used in its registry identifier, to
 * PL and keeps its address as a transfer Adres. It renders itself as either the full
 * Wymiana.TOsobaPrawna or the simplified Transfer.TOsPrawnaUproszczona. Both forms identify the
 * entity by NIP or by a four-part registry entry, and the simplified form leaves empty values out.
 */
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [System.Xml.Serialization.XmlType(Namespace = "TrTransfer")]
    public class OsobaPrawna : Transakcja.OsobaPrawnaBase
    {
        /// <summary>
        /// Typed view over the base address: reads cast the stored value to Adres and throw
        /// InvalidCastException if another address type was stored.
        /// </summary>
        public new Adres AdresPodmiotu
        {
            get { return (Adres)base.AdresPodmiotu; }
            set { base.AdresPodmiotu = value; }
        }

        public OsobaPrawna()
        {
            AdresPodmiotu = new Adres();
            Kraj = GiiFDict.Transfer.FindValueDesc(() => Kraj, "PL");
        }

        /// <summary>
        /// Dane podmiotu w pełnej postaci (TOsobaPrawna).
        /// </summary>
        internal new Wymiana.TOsobaPrawna ToXmlOsobaPrawna()
        {
            var r = new Wymiana.TOsobaPrawna();
            r.NazwaPodmiotu = StringUtils.RemoveOutsidePattern(NazwaPodmiotu, ".*");
            r.FormaOrganizacyjna = StringUtils.RemoveOutsidePattern(FormaOrganizacyjna.Value, "[A-Z0-9]{2}");
            if (AdresPodmiotu != null)
                r.AdresPodmiotu = AdresPodmiotu.ToXmlAdres();
            // NIP is used only when HasNIP is set and NIP is non-empty. Otherwise the registry
            // number, registration date, registry name and country are written as four items, each
            // tagged by position in ItemsElementName. Kraj.Value is copied without filtering.
            if (HasNIP && NIP.Length > 0)
            {
                r.ItemsElementName = new Wymiana.ItemsChoiceType5[] { Wymiana.ItemsChoiceType5.PodmiotNIP };
                r.Items = new object[] { StringUtils.RemoveOutsidePattern(NIP, "[0-9]{10}") };
            }
            else
            {
                r.ItemsElementName = new Wymiana.ItemsChoiceType5[] { Wymiana.ItemsChoiceType5.NumerWRejestrze, Wymiana.ItemsChoiceType5.DataRejestracji, Wymiana.ItemsChoiceType5.NazwaRejestru, Wymiana.ItemsChoiceType5.Kraj };
                r.Items = new object[] { StringUtils.RemoveOutsidePattern(NumerWRejestrze, ".*"), DataRejestracji, StringUtils.RemoveOutsidePattern(NazwaRejestru, ".*"), Kraj.Value };
            }
            return r;
        }

        /// <summary>
        /// Dane podmiotu w postaci uproszczonej (TOsPrawnaUproszczona) - dane pierwotne z dyspozycji transferu.
        /// </summary>
        internal Transfer.TOsPrawnaUproszczona ToXmlOsobaUproszczona()
        {
            var r = new Transfer.TOsPrawnaUproszczona();
            r.NazwaPodmiotu = StringUtils.RemoveOutsidePattern(NazwaPodmiotu, ".*");
            // The organisational form is included only when it has a value.
            if (FormaOrganizacyjna.Value.Length > 0)
                r.FormaOrganizacyjna = StringUtils.RemoveOutsidePattern(FormaOrganizacyjna.Value, "[A-Z0-9]{2}");
            if (AdresPodmiotu != null)
                r.AdresPodmiotu = AdresPodmiotu.ToXmlAdresUproszczony();
            if (HasNIP && NIP.Length > 0)
            {
                r.ItemsElementName = new Transfer.ItemsChoiceType7[] { Transfer.ItemsChoiceType7.PodmiotNIP };
                r.Items = new object[] { StringUtils.RemoveOutsidePattern(NIP, "[0-9]{10}") };
            }
            else if (NumerWRejestrze.Length > 0)
            {
                // Without a NIP, the registry identifier is added only when NumerWRejestrze is
                // non-empty. Otherwise Items stays unset and the entity carries no identifier.
                r.ItemsElementName = new Transfer.ItemsChoiceType7[] { Transfer.ItemsChoiceType7.NumerWRejestrze, Transfer.ItemsChoiceType7.DataRejestracji, Transfer.ItemsChoiceType7.NazwaRejestru, Transfer.ItemsChoiceType7.Kraj };
                r.Items = new object[] { StringUtils.RemoveOutsidePattern(NumerWRejestrze, ".*"), DataRejestracji, StringUtils.RemoveOutsidePattern(NazwaRejestru, ".*"), Kraj.Value };
            }
            return r;
        }
    }
}
