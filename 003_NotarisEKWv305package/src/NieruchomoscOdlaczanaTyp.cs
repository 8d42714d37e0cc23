#pragma warning disable 1591
namespace NordeZa {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public class NieruchomoscOdlaczanaTyp {
        
        private object itemField;
        
        private string opisNieruchomosciField;
        
        private int lpField;
        
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("numerZadania", typeof(int), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("pozycjaDzKW", typeof(PozycjaDzKWTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string opisNieruchomosci {
            get {
                return this.opisNieruchomosciField;
            }
            set {
                this.opisNieruchomosciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lp {
            get {
                return this.lpField;
            }
            set {
                this.lpField = value;
            }
        }
    }
}
#pragma warning restore 1591
