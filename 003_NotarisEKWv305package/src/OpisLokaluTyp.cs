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
    public class OpisLokaluTyp {
        
        private string rodzajIzbyField;
        
        private int izbyIloscField;
        
        private int lpField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajIzby {
            get {
                return this.rodzajIzbyField;
            }
            set {
                this.rodzajIzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int izbyIlosc {
            get {
                return this.izbyIloscField;
            }
            set {
                this.izbyIloscField = value;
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
