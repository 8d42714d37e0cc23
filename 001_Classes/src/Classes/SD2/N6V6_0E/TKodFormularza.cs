namespace FENLETEC.Classes.SD2.N6V6_0E {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/01/26/10313/")]
    public enum TKodFormularza {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SD-2")]
        SD2,
    }
}
