namespace FENLETEC.Classes.Teryt.Import.Simc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SIMCCatalogRow {
        
        private string wOJField;
        
        private string pOWField;
        
        private string gMIField;
        
        private string rODZ_GMIField;
        
        private string rMField;
        
        private string mZField;
        
        private string nAZWAField;
        
        private string sYMField;
        
        private string sYMPODField;
        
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
        public string RM {
            get {
                return this.rMField;
            }
            set {
                this.rMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MZ {
            get {
                return this.mZField;
            }
            set {
                this.mZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAZWA {
            get {
                return this.nAZWAField;
            }
            set {
                this.nAZWAField = value;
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
        public string SYMPOD {
            get {
                return this.sYMPODField;
            }
            set {
                this.sYMPODField = value;
            }
        }
    }
}
