namespace FENLETEC.Classes.eDeklaracje {
    using Xml;
    using FENLETEC.Classes.Properties;

    /// <summary>
    /// Deklaracja na typach e-Deklaracji z 2016 r. (DefinicjeTypy 2016/01/25, KodyGMIN 2016/01/11):
    /// schematy typów, które schemat deklaracji importuje, walidacja bierze z zasobów.
    /// </summary>
    public abstract class eDeklaracja<T> : eDeklaracjaBase<T> where T : class, new() {
        /// <summary>
        /// Each imported type schema is registered under the namespace link that the form schemas
        /// import, so validation can take it from resources. Four of them share the same
        /// DefinicjeTypy namespace.
        /// </summary>
        public eDeklaracja() {
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.ElementarneTypyDanych_v4_0E });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.KodyKrajow_v4_1E });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.KodyUrzedowSkarbowych_v4_0E });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.StrukturyDanych_v4_0E });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/11/eD/KodyGMIN/", Xsd = Resources.mf20160111eDKodyGMINKodyGmin_v5_0E });
        }
    }
}
