namespace FENLETEC.Classes.Teryt.Import.SimcRodz {


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class SIMCCatalogRow {
        
        private string rmField;
        
        private string nAZWA_RMField;
        
        private string sTAN_NAField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RM {
            get {
                return this.rmField;
            }
            set {
                this.rmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAZWA_RM {
            get {
                return this.nAZWA_RMField;
            }
            set {
                this.nAZWA_RMField = value;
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
