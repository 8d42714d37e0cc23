namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    public class TKartaTrDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna : TOsobaPrawna {
    }
}
