/*
 * Client-ordered transfer whose orderer is a legal person, with its authorised natural persons.
 * Name is the trimmed entity name. NameUpowazniona and the authorised-person array both come from
 * the Upowaznieni helper, and the entity itself is emitted in full form through ToXmlOsobaPrawna.
 */
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [Extensions.Disp(Name = "Zleceniodawca os. prawna", Description = "Zleceniodawca osoba prawna, klient.")]
    [XmlType(Namespace = "TrTransfer")]
    public class ZleceniodawcaOsPrawna : PodmiotBase
    {
        [Extensions.Disp(Name = "Osoba prawna", Description = "Zleceniodawca osoba prawna.", Typ = "TOsobaPrawna")]
        public OsobaPrawna Osoba { get; set; } = new OsobaPrawna();

        [Extensions.Disp(Name = "Osoby fizyczne upoważnione", Description = "Osoby fizyczne upoważnione.", Required = false)]
        public OsobaFizycznaUpowaznionaListBase OsobyUpowaznione { get; set; } = new OsobaFizycznaUpowaznionaList();

        public override string Name { get { return Osoba.NazwaPodmiotu.Trim(); } }

        public override string NameUpowazniona { get { return Upowaznieni.Nazwy(OsobyUpowaznione); } }

        internal TKartaTrTrZlecanaPrzezKlientaZleceniodawcaOsobaPrawna ToXmlOsoby()
        {
            var r = new TKartaTrTrZlecanaPrzezKlientaZleceniodawcaOsobaPrawna();
            r.OsobaPrawna = Osoba.ToXmlOsobaPrawna();
            // Null when the list is null or holds no authorised persons of the transfer type.
            r.OsPrawnaOsobaUpowazniona = Upowaznieni.ToXml(OsobyUpowaznione);
            return r;
        }
    }
}
