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
    public class DaneAktuNotarialnegoTyp {
        
        private string tytulAktuField;
        
        private string numerRepertoriumField;
        
        private System.DateTime dataSporzadzeniaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tytulAktu {
            get {
                return this.tytulAktuField;
            }
            set {
                this.tytulAktuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerRepertorium {
            get {
                return this.numerRepertoriumField;
            }
            set {
                this.numerRepertoriumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
        public System.DateTime dataSporzadzenia {
            get {
                return this.dataSporzadzeniaField;
            }
            set {
                this.dataSporzadzeniaField = value;
            }
        }
    }
}
#pragma warning restore 1591
