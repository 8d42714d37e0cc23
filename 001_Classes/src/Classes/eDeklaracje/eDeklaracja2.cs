namespace FENLETEC.Classes.eDeklaracje {
    using Xml;
    using FENLETEC.Classes.Properties;

    /// <summary>
    /// Deklaracja na typach e-Deklaracji z 2018 r. (DefinicjeTypy 2018/08/24) i kodach gmin z 2021 r. (KodyGMIN 2021/01/07):
    /// schematy typów, które schemat deklaracji importuje, walidacja bierze z zasobów.
    /// </summary>
    public abstract class eDeklaracja2<T> : eDeklaracjaBase<T> where T : class, new() {
        /// <summary>
        /// Each entry maps a namespace that the declaration schema imports to an embedded XSD, so
        /// validation needs no network. The first four files share the 2018 DefinicjeTypy
        /// namespace; only the municipality codes use the 2021 KodyGMIN one.
        /// </summary>
        public eDeklaracja2() {
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", Xsd = Resources.ElementarneTypyDanych_v5_0E });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", Xsd = Resources.KodyKrajow_v5_0E });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", Xsd = Resources.KodyUrzedowSkarbowych_v5_0E });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", Xsd = Resources.StrukturyDanych_v5_0E });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/07/eD/KodyGMIN/", Xsd = Resources.KodyGmin_v7_0E });
        }
    }
}
