namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Transfer;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    [System.Xml.Serialization.XmlRootAttribute("Dokument", Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/", IsNullable=false)]
    public partial class TDokument {
        
        private OpisDokumentuTyp opisDokumentuField;
        
        private DaneDokumentuTyp daneDokumentuField;
        
        private T2Dokument trescDokumentuField;
        
        private string nipIOField;
        
        /// <remarks/>
        public OpisDokumentuTyp OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public DaneDokumentuTyp DaneDokumentu {
            get {
                return this.daneDokumentuField;
            }
            set {
                this.daneDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public T2Dokument TrescDokumentu {
            get {
                return this.trescDokumentuField;
            }
            set {
                this.trescDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nipIO {
            get {
                return this.nipIOField;
            }
            set {
                this.nipIOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public partial class OpisDokumentuTyp {
        
        private string[] cIDField;
        
        private DataTyp[] dataField;
        
        private IdentyfikatorTyp[] identyfikatorField;
        
        private DostepTyp[] dostepField;
        
        private GrupowanieTyp[] grupowanieField;
        
        private StatusTyp[] statusField;
        
        private RodzajDokumentuTyp[] rodzajDokumentuField;
        
        private RelacjaTyp[] relacjaField;
        
        private JezykTyp[] jezykField;
        
        private KwalifikacjaTyp[] kwalifikacjaField;
        
        private string[] opisDokumentuField;
        
        private string[] uprawnieniaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CID")]
        public string[] CID {
            get {
                return this.cIDField;
            }
            set {
                this.cIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DostepTyp[] Dostep {
            get {
                return this.dostepField;
            }
            set {
                this.dostepField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public GrupowanieTyp[] Grupowanie {
            get {
                return this.grupowanieField;
            }
            set {
                this.grupowanieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public StatusTyp[] Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RodzajDokumentuTyp[] RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RelacjaTyp[] Relacja {
            get {
                return this.relacjaField;
            }
            set {
                this.relacjaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public JezykTyp[] Jezyk {
            get {
                return this.jezykField;
            }
            set {
                this.jezykField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public KwalifikacjaTyp[] Kwalifikacja {
            get {
                return this.kwalifikacjaField;
            }
            set {
                this.kwalifikacjaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Uprawnienia", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] Uprawnienia {
            get {
                return this.uprawnieniaField;
            }
            set {
                this.uprawnieniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public partial class TAdresTERYT {
        
        private string krajField;
        
        private TAdresTERYTKodPocztowy kodPocztowyField;
        
        private string[] itemsField;
        
        private ItemsChoiceType5[] itemsElementNameField;
        
        /// <remarks/>
        public string Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        /// <remarks/>
        public TAdresTERYTKodPocztowy KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GMI", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Miejscowosc", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NrDomu", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NrDzialki", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NrMieszkania", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NrObrebu", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("POW", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("RODZ", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("SIMC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ULIC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Ulica", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("WOJ", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }

    }
}
