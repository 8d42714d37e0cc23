namespace FENLETEC.Classes.Teryt.Import.Ulic {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class ULICCatalogRow {
        
        private string wOJField;
        
        private string pOWField;
        
        private string gMIField;
        
        private string rODZ_GMIField;
        
        private string sYMField;
        
        private string sYM_ULField;
        
        private string cECHAField;
        
        private string nAZWA_1Field;
        
        private string nAZWA_2Field;
        
        private string sTAN_NAField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string WOJ {
            get {
                return this.wOJField;
            }
            set {
                this.wOJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string POW {
            get {
                return this.pOWField;
            }
            set {
                this.pOWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string GMI {
            get {
                return this.gMIField;
            }
            set {
                this.gMIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RODZ_GMI {
            get {
                return this.rODZ_GMIField;
            }
            set {
                this.rODZ_GMIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYM {
            get {
                return this.sYMField;
            }
            set {
                this.sYMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SYM_UL {
            get {
                return this.sYM_ULField;
            }
            set {
                this.sYM_ULField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CECHA {
            get {
                return this.cECHAField;
            }
            set {
                this.cECHAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAZWA_1 {
            get {
                return this.nAZWA_1Field;
            }
            set {
                this.nAZWA_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAZWA_2 {
            get {
                return this.nAZWA_2Field;
            }
            set {
                this.nAZWA_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string STAN_NA {
            get {
                return this.sTAN_NAField;
            }
            set {
                this.sTAN_NAField = value;
            }
        }
    }
}
