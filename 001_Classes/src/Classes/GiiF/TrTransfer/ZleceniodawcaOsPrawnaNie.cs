/*
 * Non-client orderer that is a legal person, mirroring the natural-person variant. OsPrawnaDaneIO
 * is the identity data sent in full form, and DaneUproszczone chooses between consolidated and
 * simplified original data for both Name and the XML element. The unchosen set stays on the object
 * but is not emitted.
 */
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [Extensions.Disp(Name = "Zleceniodawca os. prawna", Description = "Zleceniodawca osoba prawna, nie klient.")]
    [XmlType(Namespace = "TrTransfer")]
    public class ZleceniodawcaOsPrawnaNie : PodmiotBase
    {
        [Extensions.Disp(Name = "Os. pra. dane pierwotne pełne.", Description = "Osoba prawna dane pierwotne pełne.", Typ = "TOsPrawnaUproszczona")]
        public OsobaPrawna OsPrawnaDanePelne { get; set; } = new OsobaPrawna();

        [Extensions.Disp(Name = "Os. pra. dane pierwotne skonsolidowane.", Description = "Osoba prawna dane pierwotne skonsolidowane.", Typ = "TDaneSkonsolidowane")]
        public DaneSkonsolidowane OsPrawnaDaneUproszczone { get; set; } = new DaneSkonsolidowane();

        /// <summary>
        /// Uses the stored entity name or the consolidated name as is, without trimming.
        /// </summary>
        public override string Name { get { return DaneUproszczone ? OsPrawnaDaneUproszczone.Nazwa : OsPrawnaDanePelne.NazwaPodmiotu; } }

        [Extensions.Disp(Name = "Os. pra. IO", Description = "Osoba prawna IO. ", Typ = "TOsobaPrawna")]
        public OsobaPrawna OsPrawnaDaneIO { get; set; } = new OsobaPrawna();

        [Extensions.Disp(Name = "Dane skonsolidowane", Description = "Dane skonsolidowane.")]
        public bool DaneUproszczone { get; set; } = false;

        /// <summary>
        /// Builds the person element first, then wraps it as the Item of the non-client orderer
        /// element. For example, with DaneUproszczone false the original data is
        /// OsPrawnaDanePelne.ToXmlOsobaUproszczona, which leaves out an empty organisational form.
        /// </summary>
        internal TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca ToXmlZleceniodawcaDanePelne()
        {
            var Os = new TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaPrawna();
            Os.OsPrawnaDaneIO = OsPrawnaDaneIO.ToXmlOsobaPrawna();
            Os.OsPrawnaDanePierwotne = new TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaPrawnaOsPrawnaDanePierwotne();
            if (DaneUproszczone) Os.OsPrawnaDanePierwotne.Item = OsPrawnaDaneUproszczone.ToXmlOTra();
            else Os.OsPrawnaDanePierwotne.Item = OsPrawnaDanePelne.ToXmlOsobaUproszczona();

            return new TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca() { Item = Os };
        }
    }
}
