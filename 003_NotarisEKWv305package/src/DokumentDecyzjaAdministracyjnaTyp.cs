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
    public class DokumentDecyzjaAdministracyjnaTyp {
        
        private string rodzajDecyzjiField;
        
        private string numerDecyzjiField;
        
        private string oznaczenieOrganuField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajDecyzji {
            get {
                return this.rodzajDecyzjiField;
            }
            set {
                this.rodzajDecyzjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerDecyzji {
            get {
                return this.numerDecyzjiField;
            }
            set {
                this.numerDecyzjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string oznaczenieOrganu {
            get {
                return this.oznaczenieOrganuField;
            }
            set {
                this.oznaczenieOrganuField = value;
            }
        }
    }
}
#pragma warning restore 1591
