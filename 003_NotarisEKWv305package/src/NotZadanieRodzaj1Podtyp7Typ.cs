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
    public class NotZadanieRodzaj1Podtyp7Typ {
        
        private string stanWCzasieZalozeniaKWField;
        
        private OznaczenieWydzialu oznaczenieWydzialuField;
        
        private object[] itemsField;
        
        private object[] items1Field;
        
        private bool dzialIOModyfikowanyField;
        
        private SpoldzelniaMieszkaniowaTyp spoldzielniaMieszkaniowaField;
        
        private bool spoldzielniaMieszkaniowaPosiadaField;
        
        private object[] items2Field;
        
        private bool dzialISpModyfikowanyField;
        
        private DaneWlascicielaTyp[] daneUprawnionychField;
        
        private bool dzialIIModyfikowanyField;
        
        private object[] items3Field;
        
        private object[] items4Field;
        
        public NotZadanieRodzaj1Podtyp7Typ() {
            this.dzialIOModyfikowanyField = true;
            this.spoldzielniaMieszkaniowaPosiadaField = true;
            this.dzialISpModyfikowanyField = true;
            this.dzialIIModyfikowanyField = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stanWCzasieZalozeniaKW {
            get {
                return this.stanWCzasieZalozeniaKWField;
            }
            set {
                this.stanWCzasieZalozeniaKWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OznaczenieWydzialu oznaczenieWydzialu {
            get {
                return this.oznaczenieWydzialuField;
            }
            set {
                this.oznaczenieWydzialuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkow", typeof(PolozenieBudynkuDoWpisuTypDzialka0), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkowPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("polozeniaLokali", typeof(PolozenieLokaluTypNieruchomosc), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozeniaLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIOModyfikowany {
            get {
                return this.dzialIOModyfikowanyField;
            }
            set {
                this.dzialIOModyfikowanyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpoldzelniaMieszkaniowaTyp spoldzielniaMieszkaniowa {
            get {
                return this.spoldzielniaMieszkaniowaField;
            }
            set {
                this.spoldzielniaMieszkaniowaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool spoldzielniaMieszkaniowaPosiada {
            get {
                return this.spoldzielniaMieszkaniowaPosiadaField;
            }
            set {
                this.spoldzielniaMieszkaniowaPosiadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("trescZadaniaISpPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("wpisDzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items2 {
            get {
                return this.items2Field;
            }
            set {
                this.items2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialISpModyfikowany {
            get {
                return this.dzialISpModyfikowanyField;
            }
            set {
                this.dzialISpModyfikowanyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("daneUprawnionych", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DaneWlascicielaTyp[] daneUprawnionych {
            get {
                return this.daneUprawnionychField;
            }
            set {
                this.daneUprawnionychField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool dzialIIModyfikowany {
            get {
                return this.dzialIIModyfikowanyField;
            }
            set {
                this.dzialIIModyfikowanyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIIIModyfikowany", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items3 {
            get {
                return this.items3Field;
            }
            set {
                this.items3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("dzialIVModyfikowany", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items4 {
            get {
                return this.items4Field;
            }
            set {
                this.items4Field = value;
            }
        }
    }
}
#pragma warning restore 1591
