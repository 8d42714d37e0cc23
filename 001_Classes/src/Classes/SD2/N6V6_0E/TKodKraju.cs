namespace FENLETEC.Classes.SD2.N6V6_0E {


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public enum TKodKraju {

        /// <remarks/>
        PL,

        /// <remarks/>
        DE,

        /// <remarks/>
        CZ,

        /// <remarks/>
        UA,

        /// <remarks/>
        GB,

        /// <remarks/>
        US,
    }
}
