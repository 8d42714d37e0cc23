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
    public class DzialIVRodzajWpisuNotariuszaTyp {
        
        private int liczbaPorzadkowaField;
        
        private object[] itemsField;
        
        private int lpField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int liczbaPorzadkowa {
            get {
                return this.liczbaPorzadkowaField;
            }
            set {
                this.liczbaPorzadkowaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("daneWierzycieli", typeof(DaneWierzycielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVRodzajWpisu1", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVRodzajWpisu2", typeof(DzialIVTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVRodzajWpisu3", typeof(DzialIVTypProsty), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("trescZadania", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
