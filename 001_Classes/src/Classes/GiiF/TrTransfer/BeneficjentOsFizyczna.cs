/*
 * Beneficiary of a client-ordered transfer who is a natural person. Name comes from Osoba, and
 * ToXmlOU wraps the simplified person form from ToXmlOsobaU, not the full form, as the Item of the
 * beneficiary element.
 */
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [Extensions.Disp(Name = "Beneficjent os. fizyczna", Description = "Beneficjent osoba fizyczna, transfer zlecany przez klienta.")]
    [XmlType(Namespace = "TrTransfer")]
    public class BeneficjentOsFizyczna : PodmiotBase
    {
        [Extensions.Disp(Name = "Osoba fizyczna", Description = "Beneficjent osoba fizyczna.", Typ = "TOsFizycznaUproszczona")]
        public OsobaFizyczna Osoba { get; set; } = new OsobaFizyczna();

        public override string Name { get { return Osoba.Name; } }

        internal TKartaTrTrZlecanaPrzezKlientaBeneficjent ToXmlOU()
        {
            return new TKartaTrTrZlecanaPrzezKlientaBeneficjent() { Item = Osoba.ToXmlOsobaU() };
        }
    }
}
