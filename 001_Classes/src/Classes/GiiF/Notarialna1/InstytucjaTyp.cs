namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using FENLETEC.Classes.GiiF.Notarialna;
    using FENLETEC.Classes.GiiF.Transfer;
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Instytucja", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InstytucjaTyp {
        private IdInstytucjiTyp idInstytucjiField;
        private string nazwaInstytucjiField;
        private AdresTyp adresField;
        private KontaktTyp kontaktField;
        private JednostkaTyp jednostkaField;
        private PracownikTyp pracownikField;
        
        public IdInstytucjiTyp IdInstytucji {
            get {
                return this.idInstytucjiField;
            }
            set {
                this.idInstytucjiField = value;
            }
        }
        
        public string NazwaInstytucji {
            get {
                return this.nazwaInstytucjiField;
            }
            set {
                this.nazwaInstytucjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public AdresTyp Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public KontaktTyp Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
        
        public JednostkaTyp Jednostka {
            get {
                return this.jednostkaField;
            }
            set {
                this.jednostkaField = value;
            }
        }
        
        public PracownikTyp Pracownik {
            get {
                return this.pracownikField;
            }
            set {
                this.pracownikField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("IdInstytucji", Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdInstytucjiTyp {
        private string kRSField;
        private string nIPField;
        private string rEGONField;
        private InnyIdentyfikatorTyp[] innyIdentyfikatorField;
        
        public string KRS {
            get {
                return this.kRSField;
            }
            set {
                this.kRSField = value;
            }
        }
        
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InnyIdentyfikator")]
        public InnyIdentyfikatorTyp[] InnyIdentyfikator {
            get {
                return this.innyIdentyfikatorField;
            }
            set {
                this.innyIdentyfikatorField = value;
            }
        }
    }
}
