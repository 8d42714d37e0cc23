/*
 * Beneficiary of a client-ordered transfer that is a legal person. Name is the entity name with
 * surrounding whitespace trimmed, and ToXmlOU wraps the simplified form from ToXmlOsobaUproszczona
 * as the beneficiary element's Item.
 */
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [Extensions.Disp(Name = "Beneficjent os. prawna", Description = "Beneficjent osoba prawna, transfer zlecany przez klienta.")]
    [XmlType(Namespace = "TrTransfer")]
    public class BeneficjentOsPrawna : PodmiotBase
    {
        [Extensions.Disp(Name = "Osoba prawna", Description = "Beneficjent osoba prawna.", Typ = "TOsPrawnaUproszczona")]
        public OsobaPrawna Osoba { get; set; } = new OsobaPrawna();

        public override string Name { get { return Osoba.NazwaPodmiotu.Trim(); } }

        internal TKartaTrTrZlecanaPrzezKlientaBeneficjent ToXmlOU()
        {
            return new TKartaTrTrZlecanaPrzezKlientaBeneficjent() { Item = Osoba.ToXmlOsobaUproszczona() };
        }
    }
}
