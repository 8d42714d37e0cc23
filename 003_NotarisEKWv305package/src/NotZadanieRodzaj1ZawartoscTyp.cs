using System.Xml.Serialization;
namespace NordeZa;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
public class NotZadanieRodzaj1ZawartoscTyp {
    
    private object itemField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp1", typeof(NotZadanieRodzaj1Podtyp1Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp2", typeof(NotZadanieRodzaj1Podtyp2Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp3", typeof(NotZadanieRodzaj1Podtyp3Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp4", typeof(NotZadanieRodzaj1Podtyp4Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp5", typeof(NotZadanieRodzaj1Podtyp5Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp6", typeof(NotZadanieRodzaj1Podtyp6Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1Podtyp7", typeof(NotZadanieRodzaj1Podtyp7Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}
