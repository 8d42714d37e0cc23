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
    public class PolozenieLokaluTyp {
        
        private string identyfikatorLokaluField;
        
        private string ulicaField;
        
        private string numerBudynkuField;
        
        private string numerLokaluField;
        
        private decimal kondygnacjaField;
        
        private bool kondygnacjaSpecifiedField;
        
        private decimal powierzchniaLokaluField;
        
        private string przeznaczenieLokaluField;
        
        private OpisLokaluTyp[] opisyIzbyField;
        
        private OpisPomieszczenTyp[] opisyPomieszczenPrzynaleznychField;
        
        private PolozenieTyp polozeniaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string identyfikatorLokalu {
            get {
                return this.identyfikatorLokaluField;
            }
            set {
                this.identyfikatorLokaluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerBudynku {
            get {
                return this.numerBudynkuField;
            }
            set {
                this.numerBudynkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string numerLokalu {
            get {
                return this.numerLokaluField;
            }
            set {
                this.numerLokaluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal kondygnacja {
            get {
                return this.kondygnacjaField;
            }
            set {
                this.kondygnacjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool kondygnacjaSpecified {
            get {
                return this.kondygnacjaSpecifiedField;
            }
            set {
                this.kondygnacjaSpecifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal powierzchniaLokalu {
            get {
                return this.powierzchniaLokaluField;
            }
            set {
                this.powierzchniaLokaluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string przeznaczenieLokalu {
            get {
                return this.przeznaczenieLokaluField;
            }
            set {
                this.przeznaczenieLokaluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("opisyIzby", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OpisLokaluTyp[] opisyIzby {
            get {
                return this.opisyIzbyField;
            }
            set {
                this.opisyIzbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("opisyPomieszczenPrzynaleznych", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OpisPomieszczenTyp[] opisyPomieszczenPrzynaleznych {
            get {
                return this.opisyPomieszczenPrzynaleznychField;
            }
            set {
                this.opisyPomieszczenPrzynaleznychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PolozenieTyp polozenia {
            get {
                return this.polozeniaField;
            }
            set {
                this.polozeniaField = value;
            }
        }
    }
}
#pragma warning restore 1591
