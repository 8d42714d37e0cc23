namespace FENLETEC.Classes.PCC2.N7V3_0E {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/01/12/5002/")]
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
