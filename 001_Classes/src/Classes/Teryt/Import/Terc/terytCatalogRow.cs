#pragma warning disable 1591

namespace FENLETEC.Classes.Teryt.Import.Terc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class terytCatalogRow {
        
        private string wOJField;
        
        private string pOWField;
        
        private string gMIField;
        
        private string rODZField;
        
        private string nAZWAField;
        
        private string nAZWA_DODField;
        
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
        public string RODZ {
            get {
                return this.rODZField;
            }
            set {
                this.rODZField = value;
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
        public string NAZWA_DOD {
            get {
                return this.nAZWA_DODField;
            }
            set {
                this.nAZWA_DODField = value;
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

#pragma warning restore 1591
