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
    public class NumerKWTypPodstawowy {
        
        private string kodWydzialuField;
        
        private string numerKsiegiField;
        
        private string cyfraKontrolnaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string kodWydzialu {
            get {
                return this.kodWydzialuField;
            }
            set {
                this.kodWydzialuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerKsiegi {
            get {
                return this.numerKsiegiField;
            }
            set {
                this.numerKsiegiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cyfraKontrolna {
            get {
                return this.cyfraKontrolnaField;
            }
            set {
                this.cyfraKontrolnaField = value;
            }
        }
    }
}
#pragma warning restore 1591
