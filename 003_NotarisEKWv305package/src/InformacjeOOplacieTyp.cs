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
    public class InformacjeOOplacieTyp {
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("oplataPobrana", typeof(decimal), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("oplataPobranaPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwolnienieZOplaty", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("zwolnienieZOplatyPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
    }
}
#pragma warning restore 1591
