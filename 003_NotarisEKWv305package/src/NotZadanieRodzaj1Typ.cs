using System.Xml.Serialization;
namespace NordeZa;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
public class NotZadanieRodzaj1Typ {
    
    private NotZadanieRodzaj1ZawartoscTyp zawartoscZadaniaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NotZadanieRodzaj1ZawartoscTyp zawartoscZadania {
        get {
            return this.zawartoscZadaniaField;
        }
        set {
            this.zawartoscZadaniaField = value;
        }
    }
}
