namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;

    /// <remarks>Ten sam typ schematu co Notarialna.TOsobaFizycznaDokumentTozsamosci - klasa pochodna zamiast kopii.</remarks>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    public class TOsobaFizycznaDokumentTozsamosci : Notarialna.TOsobaFizycznaDokumentTozsamosci {
    }
}
