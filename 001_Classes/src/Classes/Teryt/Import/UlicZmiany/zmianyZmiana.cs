namespace FENLETEC.Classes.Teryt.Import.UlicZmiany {
    using System.Xml.Serialization;
    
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
        
        private string identyfikatorMiejscowosciPrzedField;
        
        private string nazwaMiejscowosciPrzedField;
        
        private string identyfiaktorMiejscowosciPodstawowejPrzedField;
        
        private string identyfikatorNazwyUlicyPrzedField;
        
        private string cechaPrzedField;
        
        private string nazwaUlicyWPelnymBrzmienuPrzedField;
        
        private string nazwa1PrzedField;
        
        private string nazwa2PrzedField;
        
        private string wojPoField;
        
        private string powPoField;
        
        private string gmiPoField;
        
        private string rodzPoField;
        
        private string identyfikatorMiejscowosciPoField;
        
        private string nazwaMiejscowosciPoField;
        
        private string identyfiaktorMiejscowosciPodstawowejPoField;
        
        private string identyfikatorNazwyUlicyPoField;
        
        private string cechaPoField;
        
        private string nazwaUlicyWPelnymBrzmienuPoField;
        
        private string nazwa1PoField;
        
        private string nazwa2PoField;
        
        private string stanPrzedField;
        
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
        public string IdentyfikatorMiejscowosciPrzed {
            get {
                return this.identyfikatorMiejscowosciPrzedField;
            }
            set {
                this.identyfikatorMiejscowosciPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaMiejscowosciPrzed {
            get {
                return this.nazwaMiejscowosciPrzedField;
            }
            set {
                this.nazwaMiejscowosciPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentyfiaktorMiejscowosciPodstawowejPrzed {
            get {
                return this.identyfiaktorMiejscowosciPodstawowejPrzedField;
            }
            set {
                this.identyfiaktorMiejscowosciPodstawowejPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentyfikatorNazwyUlicyPrzed {
            get {
                return this.identyfikatorNazwyUlicyPrzedField;
            }
            set {
                this.identyfikatorNazwyUlicyPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CechaPrzed {
            get {
                return this.cechaPrzedField;
            }
            set {
                this.cechaPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaUlicyWPelnymBrzmienuPrzed {
            get {
                return this.nazwaUlicyWPelnymBrzmienuPrzedField;
            }
            set {
                this.nazwaUlicyWPelnymBrzmienuPrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazwa1Przed {
            get {
                return this.nazwa1PrzedField;
            }
            set {
                this.nazwa1PrzedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazwa2Przed {
            get {
                return this.nazwa2PrzedField;
            }
            set {
                this.nazwa2PrzedField = value;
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
        public string IdentyfikatorMiejscowosciPo {
            get {
                return this.identyfikatorMiejscowosciPoField;
            }
            set {
                this.identyfikatorMiejscowosciPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaMiejscowosciPo {
            get {
                return this.nazwaMiejscowosciPoField;
            }
            set {
                this.nazwaMiejscowosciPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentyfiaktorMiejscowosciPodstawowejPo {
            get {
                return this.identyfiaktorMiejscowosciPodstawowejPoField;
            }
            set {
                this.identyfiaktorMiejscowosciPodstawowejPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string IdentyfikatorNazwyUlicyPo {
            get {
                return this.identyfikatorNazwyUlicyPoField;
            }
            set {
                this.identyfikatorNazwyUlicyPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CechaPo {
            get {
                return this.cechaPoField;
            }
            set {
                this.cechaPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NazwaUlicyWPelnymBrzmienuPo {
            get {
                return this.nazwaUlicyWPelnymBrzmienuPoField;
            }
            set {
                this.nazwaUlicyWPelnymBrzmienuPoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazwa1Po {
            get {
                return this.nazwa1PoField;
            }
            set {
                this.nazwa1PoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Nazwa2Po {
            get {
                return this.nazwa2PoField;
            }
            set {
                this.nazwa2PoField = value;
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
