/*
 * Builds the XML report that wraps a list of notarial transaction cards under the reporting
 * institution's NIP. The constructor sets the main schema and registers the schemas it imports.
 * Serialize copies NipIO and Transakcje into the generated document object and then lets the base
 * class write it out. Callers must fill both properties before calling Serialize, because nothing
 * reaches the document earlier.
 */
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.Xml;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{
    public class TrNotXml : XmlBase<GiiF.Notarialna1.TDokument>
    {

        [Disp(Name = "Numer NIP raportującej instytucji obowiązanej", Description = "NIP raportującej instytucji obowiązanej. Pole obowiązkowe, 10 cyfr.", Typ = "TNIP")]
        public string NipIO
        {
            get
            {
                return nipIo;
            }
            set
            {
                // The stored value is always the output of StringUtils.RemNonNIPChars and never
                // the raw input.
                nipIo = StringUtils.RemNonNIPChars(value);
            }
        }

        string nipIo = "";





        public TrNotList Transakcje { get; set; } = new TrNotList();

        public TrNotXml()
        {
            XsdSchema = Resources.transakcja_notarialna;
            // Each OfflineXsd pairs an imported schema's namespace link with the embedded resource
            // that holds that schema's text.
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/zewnetrzne/2008/05/09/", Xsd = Resources.CountryCode });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", Xsd = Resources.instytucja });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", Xsd = Resources.osoba });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/", Xsd = Resources.adres });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", Xsd = Resources.meta});
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", Xsd = Resources.struktura });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", Xsd = Resources.typy });

        }

        public override string Serialize()
        {
            document.nipIO = NipIO;
            // DaneDokumentu and TrescDokumentu are rebuilt on every call, so each call reflects
            // the current NipIO and Transakcje.
            document.DaneDokumentu = new GiiF.Notarialna1.DaneDokumentuTyp();

            document.TrescDokumentu = new GiiF.Notarialna1.T2Dokument();
            // ToKartaTr turns each TrNotarialna into one card, in list order.
            document.TrescDokumentu.Karta = Transakcje.ToTrArray();
            document.TrescDokumentu.format = "text/xml; charset = \"utf-8\"";

            return base.Serialize();
        }
    }
}
