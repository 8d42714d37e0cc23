/*
 * Orderer of a transfer who is not a client, described by consolidated data. Name comes from
 * Dane.Nazwa, and ToXmlZleceniodawca wraps Dane.ToXmlOTra as the Item of the non-client orderer
 * element.
 */
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [Extensions.Disp(Name = "Zleceniodawca dane skonsolidowane", Description = "Zleceniodawca - dane skonsolidowane, nie klient.")]
    [XmlType(Namespace = "TrTransfer")]
    public class ZleceniodawcaDaneSkonsolidowane : PodmiotBase
    {
        [Extensions.Disp(Name = "Dane skonsolidowane", Description = "Dane skonsolidowane zleceniodawcy.", Typ = "TDaneSkonsolidowane")]
        public DaneSkonsolidowane Dane { get; set; } = new DaneSkonsolidowane();

        public override string Name { get { return Dane.Nazwa; } }

        internal TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca ToXmlZleceniodawca()
        {
            return new TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca() { Item = Dane.ToXmlOTra() };
        }
    }
}
