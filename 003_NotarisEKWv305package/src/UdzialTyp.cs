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
    public class UdzialTyp {
        
        private string wielkoscDzielnaField;
        
        private string wielkoscDzielnikField;
        
        private string rodzajWspolnosciField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wielkoscDzielna {
            get {
                return this.wielkoscDzielnaField;
            }
            set {
                this.wielkoscDzielnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string wielkoscDzielnik {
            get {
                return this.wielkoscDzielnikField;
            }
            set {
                this.wielkoscDzielnikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string rodzajWspolnosci {
            get {
                return this.rodzajWspolnosciField;
            }
            set {
                this.rodzajWspolnosciField = value;
            }
        }
    }
}
#pragma warning restore 1591
