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
    public class SpoldzelniaMieszkaniowaTyp {
        
        private string nazwaSpoldzielniField;
        
        private string siedzibaSpoldzielniField;
        
        private string regonSpoldzielniField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nazwaSpoldzielni {
            get {
                return this.nazwaSpoldzielniField;
            }
            set {
                this.nazwaSpoldzielniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string siedzibaSpoldzielni {
            get {
                return this.siedzibaSpoldzielniField;
            }
            set {
                this.siedzibaSpoldzielniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string regonSpoldzielni {
            get {
                return this.regonSpoldzielniField;
            }
            set {
                this.regonSpoldzielniField = value;
            }
        }
    }
}
#pragma warning restore 1591
