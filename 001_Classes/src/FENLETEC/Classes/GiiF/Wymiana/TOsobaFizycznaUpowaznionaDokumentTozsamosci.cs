namespace FENLETEC.Classes.GiiF.Wymiana {
    using System.Xml.Serialization;

    /// <remarks>Ten sam typ schematu co Notarialna.TOsobaFizycznaUpowaznionaDokumentTozsamosci - klasa pochodna zamiast kopii.</remarks>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/06/11/7926/")]
    public class TOsobaFizycznaUpowaznionaDokumentTozsamosci : Notarialna.TOsobaFizycznaUpowaznionaDokumentTozsamosci {
    }
}
