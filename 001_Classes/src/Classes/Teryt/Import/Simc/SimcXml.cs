namespace FENLETEC.Classes.Teryt.Import.Simc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("teryt", Namespace="", IsNullable=false)]
    public partial class SimcXml {
        
        private SIMCCatalog[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("catalog", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SIMCCatalog[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
