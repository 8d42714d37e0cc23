#pragma warning disable 1591

namespace FENLETEC.Classes.Teryt.Import.TercZmiany {
    
    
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
        
        private string nazwaPrzedField;
        
        private string nazwaDodatkowaPrzedField;
        
        private string stanPrzedField;
        
        private string wojPoField;
        
        private string powPoField;
        
        private string gmiPoField;
        
        private string rodzPoField;
        
        private string nazwaPoField;
        
        private string nazwaDodatkowaPoField;
        
        private string wyodrebnionoZIdentyfikatora1Field;
        
        private string wyodrebnionoZIdentyfikatora2Field;
        
        private string wyodrebnionoZIdentyfikatora3Field;
        
        private string wlaczonoDoIdentyfikatora1Field;
        
        private string wlaczonoDoIdentyfikatora2Field;
        
        private string wlaczonoDoIdentyfikatora3Field;
        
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
        public string NazwaPrzed {
            get {
                return this.nazwaPrzedField;
            }
            set {
                this.nazwaPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaDodatkowaPrzed {
            get {
                return this.nazwaDodatkowaPrzedField;
            }
            set {
                this.nazwaDodatkowaPrzedField = value;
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
        public string NazwaDodatkowaPo {
            get {
                return this.nazwaDodatkowaPoField;
            }
            set {
                this.nazwaDodatkowaPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WyodrebnionoZIdentyfikatora1 {
            get {
                return this.wyodrebnionoZIdentyfikatora1Field;
            }
            set {
                this.wyodrebnionoZIdentyfikatora1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WyodrebnionoZIdentyfikatora2 {
            get {
                return this.wyodrebnionoZIdentyfikatora2Field;
            }
            set {
                this.wyodrebnionoZIdentyfikatora2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WyodrebnionoZIdentyfikatora3 {
            get {
                return this.wyodrebnionoZIdentyfikatora3Field;
            }
            set {
                this.wyodrebnionoZIdentyfikatora3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WlaczonoDoIdentyfikatora1 {
            get {
                return this.wlaczonoDoIdentyfikatora1Field;
            }
            set {
                this.wlaczonoDoIdentyfikatora1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WlaczonoDoIdentyfikatora2 {
            get {
                return this.wlaczonoDoIdentyfikatora2Field;
            }
            set {
                this.wlaczonoDoIdentyfikatora2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WlaczonoDoIdentyfikatora3 {
            get {
                return this.wlaczonoDoIdentyfikatora3Field;
            }
            set {
                this.wlaczonoDoIdentyfikatora3Field = value;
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

#pragma warning restore 1591
