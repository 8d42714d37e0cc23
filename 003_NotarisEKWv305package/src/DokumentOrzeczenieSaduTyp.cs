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
    public class DokumentOrzeczenieSaduTyp {
        
        private string rodzajOrzeczeniaField;
        
        private string sygnaturaAktField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajOrzeczenia {
            get {
                return this.rodzajOrzeczeniaField;
            }
            set {
                this.rodzajOrzeczeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sygnaturaAkt {
            get {
                return this.sygnaturaAktField;
            }
            set {
                this.sygnaturaAktField = value;
            }
        }
    }
}
#pragma warning restore 1591
