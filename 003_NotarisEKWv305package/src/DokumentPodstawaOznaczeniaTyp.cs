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
    public class DokumentPodstawaOznaczeniaTyp {
        
        private string podstawaOznaczeniaNazwaField;
        
        private string nazwaOrganuField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string podstawaOznaczeniaNazwa {
            get {
                return this.podstawaOznaczeniaNazwaField;
            }
            set {
                this.podstawaOznaczeniaNazwaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaOrganu {
            get {
                return this.nazwaOrganuField;
            }
            set {
                this.nazwaOrganuField = value;
            }
        }
    }
}
#pragma warning restore 1591
