#pragma warning disable 1591

namespace FENLETEC.Classes.Teryt.Import.TercZmiany {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("zmiany", Namespace="", IsNullable=false)]
    public partial class TercZmianyXml {
        
        private zmianyZmiana[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zmiana", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public zmianyZmiana[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}

#pragma warning restore 1591
