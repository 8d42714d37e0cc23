namespace FENLETEC.Classes.SD2.N6V6_0E {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/01/26/10313/")]
    public partial class DeklaracjaPodmiot1 {
        
        private TIdentyfikatorOsobyFizycznej osobaFizycznaField;
        
        private TAdresPolski adresZamieszkaniaField;
        
        /// <remarks/>
        public TIdentyfikatorOsobyFizycznej OsobaFizyczna {
            get {
                return this.osobaFizycznaField;
            }
            set {
                this.osobaFizycznaField = value;
            }
        }

        /// <remarks/>
        public TAdresPolski AdresZamieszkania {
            get {
                return this.adresZamieszkaniaField;
            }
            set {
                this.adresZamieszkaniaField = value;
            }
        }
    }
}
