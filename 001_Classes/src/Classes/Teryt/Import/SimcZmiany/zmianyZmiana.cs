namespace FENLETEC.Classes.Teryt.Import.SimcZmiany {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class zmianyZmiana {
        
        private string typKorektyField;
        
        private string wojPrzedField;
        
        private string powPrzedField;
        
        private string gmiPrzedField;
        
        private string rodzPrzedField;
        
        private string identyfikatorField;
        
        private string nazwaPrzedField;
        
        private string rodzajMiejscowosciPrzedField;
        
        private string czyNazwaZwyczajowaPrzedField;
        
        private string identyfikatorMiejscowosciPodstawowejPrzedField;
        
        private string stanPrzedField;
        
        private string wojPoField;
        
        private string powPoField;
        
        private string gmiPoField;
        
        private string rodzPoField;
        
        private string nazwaPoField;
        
        private string rodzajMiejscowosciPoField;
        
        private string czyNazwaZwyczajowaPoField;
        
        private string identyfikatorMiejscowosciPodstawowejPoField;
        
        private string stanPoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TypKorekty {
            get {
                return this.typKorektyField;
            }
            set {
                this.typKorektyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WojPrzed {
            get {
                return this.wojPrzedField;
            }
            set {
                this.wojPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PowPrzed {
            get {
                return this.powPrzedField;
            }
            set {
                this.powPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GmiPrzed {
            get {
                return this.gmiPrzedField;
            }
            set {
                this.gmiPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RodzPrzed {
            get {
                return this.rodzPrzedField;
            }
            set {
                this.rodzPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaPrzed {
            get {
                return this.nazwaPrzedField;
            }
            set {
                this.nazwaPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RodzajMiejscowosciPrzed {
            get {
                return this.rodzajMiejscowosciPrzedField;
            }
            set {
                this.rodzajMiejscowosciPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CzyNazwaZwyczajowaPrzed {
            get {
                return this.czyNazwaZwyczajowaPrzedField;
            }
            set {
                this.czyNazwaZwyczajowaPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentyfikatorMiejscowosciPodstawowejPrzed {
            get {
                return this.identyfikatorMiejscowosciPodstawowejPrzedField;
            }
            set {
                this.identyfikatorMiejscowosciPodstawowejPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StanPrzed {
            get {
                return this.stanPrzedField;
            }
            set {
                this.stanPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WojPo {
            get {
                return this.wojPoField;
            }
            set {
                this.wojPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PowPo {
            get {
                return this.powPoField;
            }
            set {
                this.powPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GmiPo {
            get {
                return this.gmiPoField;
            }
            set {
                this.gmiPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RodzPo {
            get {
                return this.rodzPoField;
            }
            set {
                this.rodzPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaPo {
            get {
                return this.nazwaPoField;
            }
            set {
                this.nazwaPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RodzajMiejscowosciPo {
            get {
                return this.rodzajMiejscowosciPoField;
            }
            set {
                this.rodzajMiejscowosciPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CzyNazwaZwyczajowaPo {
            get {
                return this.czyNazwaZwyczajowaPoField;
            }
            set {
                this.czyNazwaZwyczajowaPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentyfikatorMiejscowosciPodstawowejPo {
            get {
                return this.identyfikatorMiejscowosciPodstawowejPoField;
            }
            set {
                this.identyfikatorMiejscowosciPodstawowejPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StanPo {
            get {
                return this.stanPoField;
            }
            set {
                this.stanPoField = value;
            }
        }
    }
}
