/*
 * Beneficiary of a client-ordered transfer described by consolidated data. Name comes from
 * Dane.Nazwa, and ToXmlO places Dane.ToXmlOTra into the Item of a new beneficiary element, so Dane
 * must be non-null for both.
 */
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [Extensions.Disp(Name = "Beneficjent dane skonsolidowane", Description = "Beneficjent - dane skonsolidowane, transfer zlecany przez klienta.")]
    [XmlType(Namespace = "TrTransfer")]
    public class BeneficjentDaneSkonsolidowane : PodmiotBase
    {
        [Extensions.Disp(Name = "Dane skonsolidowane", Description = "Dane skonsolidowane beneficjenta.", Typ = "TDaneSkonsolidowane")]
        public DaneSkonsolidowane Dane { get; set; } = new DaneSkonsolidowane();

        public override string Name { get { return Dane.Nazwa; } }

        internal TKartaTrTrZlecanaPrzezKlientaBeneficjent ToXmlO()
        {
            return new TKartaTrTrZlecanaPrzezKlientaBeneficjent() { Item = Dane.ToXmlOTra() };
        }
    }
}
