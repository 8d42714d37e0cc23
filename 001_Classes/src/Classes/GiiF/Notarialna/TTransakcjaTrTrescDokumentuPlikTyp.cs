namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public enum TTransakcjaTrTrescDokumentuPlikTyp {
        
        /// <remarks/>
        rtf,
        
        /// <remarks/>
        odt,
        
        /// <remarks/>
        doc,
        
        /// <remarks/>
        docx,
    }
}
