namespace FENLETEC.Classes.GiiF.Gotowka {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/06/11/7925/")]
    public class T2Dokument : TrescDokumentuTyp {
    }
}
