/*
 * Non-client orderer who is a natural person, holding three records: identity data sent in full
 * form, and two alternative sets of original data. DaneUproszczone picks which original set is
 * used, both for Name and for the XML element. The other set is kept but ignored.
 */
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [Extensions.Disp(Name = "Zleceniodawca os. fizyczna", Description = "Zleceniodawca osoba fizyczna, nie klient.")]
    [XmlType(Namespace = "TrTransfer")]
    public class ZleceniodawcaOsFizycznaNie : PodmiotBase
    {
        [Extensions.Disp(Name = "Os. fiz. dane pierwotne pełne.", Description = "Os. fiz. dane pierwotne pełne.", Typ = "TOsFizycznaUproszczona")]
        public OsobaFizyczna OsFizycznaDanePelne { get; set; } = new OsobaFizyczna();

        [Extensions.Disp(Name = "Os. fiz. dane pierwotne skonsolidowane.", Description = "Os. fiz. dane pierwotne skonsolidowane.", Typ = "TDaneSkonsolidowane")]
        public DaneSkonsolidowane OsFizycznaDaneUproszczone { get; set; } = new DaneSkonsolidowane();

        public override string Name { get { return DaneUproszczone ? OsFizycznaDaneUproszczone.Nazwa : OsFizycznaDanePelne.Name; } }

        [Extensions.Disp(Name = "Os. fiz IO", Description = "Os. fiz. IO. ", Typ = "TOsobaFizyczna")]
        public OsobaFizyczna OsFizDaneIO { get; set; } = new OsobaFizyczna();

        public bool DaneUproszczone { get; set; } = false;

        /// <summary>
        /// OsFizDaneIO goes through the full ToXmlOsoba form. The original data goes in either as
        /// consolidated data from ToXmlOTra or as the simplified person form from ToXmlOsobaU. The
        /// person element is then wrapped as the Item of the non-client orderer element.
        /// </summary>
        internal TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca ToXmlZleceniodawcaDanePelne()
        {
            var Os = new TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaFizyczna();
            Os.OsFizDaneIO = OsFizDaneIO.ToXmlOsoba();
            Os.OsFizDanePierwotne = new TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaFizycznaOsFizDanePierwotne();
            if (DaneUproszczone) Os.OsFizDanePierwotne.Item = OsFizycznaDaneUproszczone.ToXmlOTra();
            else Os.OsFizDanePierwotne.Item = OsFizycznaDanePelne.ToXmlOsobaU();

            return new TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca() { Item = Os };
        }
    }
}
