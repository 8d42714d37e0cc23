#pragma warning disable 1591

namespace FENLETEC.Classes.Teryt.Import.Terc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class terytCatalog {
        
        private terytCatalogRow[] rowField;
        
        [System.Xml.Serialization.XmlElementAttribute("row", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public terytCatalogRow[] row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }
    }
}

#pragma warning restore 1591
