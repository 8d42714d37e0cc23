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
    public class OpisPomieszczenTyp {
        
        private string pomPrzynalezneField;
        
        private int pomIloscField;
        
        private bool pomIloscSpecifiedField;
        
        private int lpField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pomPrzynalezne {
            get {
                return this.pomPrzynalezneField;
            }
            set {
                this.pomPrzynalezneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int pomIlosc {
            get {
                return this.pomIloscField;
            }
            set {
                this.pomIloscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pomIloscSpecified {
            get {
                return this.pomIloscSpecifiedField;
            }
            set {
                this.pomIloscSpecifiedField = value;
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
