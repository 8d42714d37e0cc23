/*
 * Builds the notarial transaction XML report. The constructor registers the main XSD and its
 * imported schemas from embedded resources. Serialize copies the institution's NIP, the tax office
 * number and the cards in Transakcje into the inherited document object, then hands off to XmlBase
 * serialization. The caller fills Transakcje beforehand, and TrNotList.ToTrArray turns each
 * TrNotarialna into a card.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Notarialna;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.Xml;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    public class TrNotXml : XmlBase<TDokument>
    {

        [Disp(Name = "Numer NIP raportującej instytucji obowiązanej", Description = "NIP raportującej instytucji obowiązanej. Pole obowiązkowe, 10 cyfr.", Typ = "TNIP")]
        public string NipIO
        {
            get { return nipIo; }
            // Every assigned value passes through RemNonNIPChars before storage, so reading NipIO
            // can return a different string than was set.
            set { nipIo = value.RemNonNIPChars(); }
        }
        string nipIo = "";

        [Disp(Name = "Numer jednostki skarbowej właściwy dla notariusza", Description = "Numer jednostki skarbowej właściwy dla notariusza. Pole obowiązkowe, 4 cyfr.", Typ = "TDokument.nrSekwJs")]
        public string NrSekwJs { get; set; } = "0000";

        public TrNotList Transakcje { get; set; } = new TrNotList();

        public TrNotXml()
        {
            XsdSchema = Properties.Resources.transakcja_notarialna1;

            // Each OfflineXsd pairs an imported schema namespace with an embedded resource copy,
            // so all seven imports resolve from resources alongside the main schema.
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/zewnetrzne/2008/05/09/", Xsd = Properties.Resources.CountryCode });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", Xsd = Properties.Resources.instytucja });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", Xsd = Properties.Resources.osoba });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/", Xsd = Properties.Resources.adres });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", Xsd = Properties.Resources.meta });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", Xsd = Properties.Resources.struktura });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", Xsd = Properties.Resources.typy });
        }

        public override string Serialize()
        {
            document.nipIO = NipIO;
            document.nrSekwJs = NrSekwJs;
            // DaneDokumentu and TrescDokumentu are replaced on every call, so repeated Serialize
            // calls reflect the current Transakcje and do not accumulate cards.
            document.DaneDokumentu = new DaneDokumentuTyp();
            document.TrescDokumentu = new T2Dokument();
            document.TrescDokumentu.Karta = Transakcje.ToTrArray();
            document.TrescDokumentu.format = "text/xml; charset = \"utf-8\"";
            return base.Serialize();
        }
    }

}
