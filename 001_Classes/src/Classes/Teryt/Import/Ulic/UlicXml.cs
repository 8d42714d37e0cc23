namespace FENLETEC.Classes.Teryt.Import.Ulic {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("teryt", Namespace="", IsNullable=false)]
    public partial class UlicXml {
        
        private ULICCatalog[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("catalog", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ULICCatalog[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
