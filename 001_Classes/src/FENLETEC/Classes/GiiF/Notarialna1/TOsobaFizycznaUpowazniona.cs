namespace FENLETEC.Classes.GiiF.Notarialna1 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TOsobaFizycznaUpowazniona {
        private string imiePierwszeField;
        private string imieDrugieField;
        private string nazwiskoField;
        private string obywatelstwoField;
        private object[] itemsField;
        private ItemsChoiceType3[] itemsElementNameField;
        private TOsobaFizycznaUpowaznionaDokumentTozsamosci dokumentTozsamosciField;
        private string krajUrodzeniaOsobyField;
        
        public string ImiePierwsze {
            get {
                return this.imiePierwszeField;
            }
            set {
                this.imiePierwszeField = value;
            }
        }
        
        public string ImieDrugie {
            get {
                return this.imieDrugieField;
            }
            set {
                this.imieDrugieField = value;
            }
        }
        
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        public string Obywatelstwo {
            get {
                return this.obywatelstwoField;
            }
            set {
                this.obywatelstwoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("KrajUrodzenia", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", typeof(string))]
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
        public ItemsChoiceType3[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        public TOsobaFizycznaUpowaznionaDokumentTozsamosci DokumentTozsamosci {
            get {
                return this.dokumentTozsamosciField;
            }
            set {
                this.dokumentTozsamosciField = value;
            }
        }
        
        public string KrajUrodzeniaOsoby {
            get {
                return this.krajUrodzeniaOsobyField;
            }
            set {
                this.krajUrodzeniaOsobyField = value;
            }
        }
    }
}
