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
    public class PelnomocnikPostepowaniaTyp {
        
        private object itemField;
        
        private DaneAdresoweTyp adresDoreczeniaField;
        
        private PelnomocnikPostepowaniaTypTypPelnomocnika typPelnomocnikaField;
        
        private int lpField;
        
        [System.Xml.Serialization.XmlElementAttribute("daneInstytucji", typeof(RozszerzoneDaneInstytucjiTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("daneOsobowe", typeof(RozszerzoneDaneOsoboweTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneAdresoweTyp adresDoreczenia {
            get {
                return this.adresDoreczeniaField;
            }
            set {
                this.adresDoreczeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PelnomocnikPostepowaniaTypTypPelnomocnika typPelnomocnika {
            get {
                return this.typPelnomocnikaField;
            }
            set {
                this.typPelnomocnikaField = value;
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
