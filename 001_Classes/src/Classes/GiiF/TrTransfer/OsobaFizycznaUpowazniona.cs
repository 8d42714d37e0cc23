/*
 * Transfer-schema authorised natural person, defaulting citizenship and birth country to PL. Its
 * converter to Wymiana.TOsobaFizycznaUpowazniona follows the full-form person conversion but has
 * no address. OsobaFizycznaUpowaznionaList is the list whose ElementType reports this class.
 */
using System;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [System.Xml.Serialization.XmlType(Namespace = "TrTransfer")]
    public class OsobaFizycznaUpowazniona : Transakcja.OsobaFizycznaUpowaznionaBase
    {
        public OsobaFizycznaUpowazniona()
            : base()
        {
            Obywatelstwo = GiiFDict.Transfer.FindValueDesc(() => Obywatelstwo, "PL");
            KrajUrodzeniaOsoby = GiiFDict.Transfer.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
        }

        internal new Wymiana.TOsobaFizycznaUpowazniona ToXmlOsobaFizycznaUpowazniona()
        {
            var r = new Wymiana.TOsobaFizycznaUpowazniona();
            r.ImiePierwsze = StringUtils.RemoveOutsidePattern(ImiePierwsze, ".*");
            // Empty optional values, the second name and KrajUrodzeniaOsoby, become null, while
            // Obywatelstwo is copied as stored.
            r.ImieDrugie = ImieDrugie.Length > 0 ? StringUtils.RemoveOutsidePattern(ImieDrugie, ".*") : null;
            r.Nazwisko = StringUtils.RemoveOutsidePattern(Nazwisko, ".*");
            r.Obywatelstwo = Obywatelstwo.Value;
            r.KrajUrodzeniaOsoby = KrajUrodzeniaOsoby.Value.Length > 0 ? StringUtils.RemoveOutsidePattern(KrajUrodzeniaOsoby.Value, "[A-Z0-9]{2}") : null;

            // The document element is created even when its fields are empty.
            r.DokumentTozsamosci = new Wymiana.TOsobaFizycznaUpowaznionaDokumentTozsamosci();
            r.DokumentTozsamosci.RodzajDokumentu = StringUtils.RemoveOutsidePattern(RodzajDokumentu.Value, "[A-Z]{2}");
            r.DokumentTozsamosci.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(SeriaINumerDokumentu, ".*");

            // PESEL alone identifies the person when HasPESEL is set and PESEL is non-empty.
            // Otherwise the pair DataUrodzenia and KrajUrodzenia is written unconditionally, in
            // that order, matching the tags in ItemsElementName.
            if (HasPESEL && PESEL.Length > 0)
            {
                r.ItemsElementName = new Wymiana.ItemsChoiceType4[] { Wymiana.ItemsChoiceType4.PESEL };
                r.Items = new object[] { StringUtils.RemoveOutsidePattern(PESEL, @"\d{11}") };
            }
            else
            {
                r.ItemsElementName = new Wymiana.ItemsChoiceType4[] { Wymiana.ItemsChoiceType4.DataUrodzenia, Wymiana.ItemsChoiceType4.KrajUrodzenia };
                r.Items = new object[] { DataUrodzenia, StringUtils.RemoveOutsidePattern(KrajUrodzenia.Value, "[A-Z0-9]{2}") };
            }
            return r;
        }
    }

    public class OsobaFizycznaUpowaznionaList : Transakcja.OsobaFizycznaUpowaznionaListBase
    {
        public override Type ElementType()
        {
            return typeof(OsobaFizycznaUpowazniona);
        }
    }
}
