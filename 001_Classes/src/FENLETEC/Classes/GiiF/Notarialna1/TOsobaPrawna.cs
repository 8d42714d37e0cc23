namespace FENLETEC.Classes.GiiF.Notarialna1 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaPrawna {
        private string nazwaPodmiotuField;
        private string formaOrganizacyjnaField;
        private TAdres adresPodmiotuField;
        private object[] itemsField;
        private ItemsChoiceType4[] itemsElementNameField;
        
        public string NazwaPodmiotu {
            get {
                return this.nazwaPodmiotuField;
            }
            set {
                this.nazwaPodmiotuField = value;
            }
        }

        public string FormaOrganizacyjna {
            get {
                return this.formaOrganizacyjnaField;
            }
            set {
                this.formaOrganizacyjnaField = value;
            }
        }
        
        public TAdres AdresPodmiotu {
            get {
                return this.adresPodmiotuField;
            }
            set {
                this.adresPodmiotuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataRejestracji", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("Kraj", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NazwaRejestru", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumerWRejestrze", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotNIP", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType4[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
