namespace FENLETEC.Classes.GiiF.Gotowka {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Transfer;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2019/06/11/7925/")]
    [System.Xml.Serialization.XmlRootAttribute("Dokument", Namespace = "http://crd.gov.pl/wzor/2019/06/11/7925/", IsNullable = false)]
    public class TDokument {

        private OpisDokumentuTyp opisDokumentuField;

        private DaneDokumentuTyp daneDokumentuField;

        private T2Dokument trescDokumentuField;

        private string nipIOField;

        public OpisDokumentuTyp OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }

        public DaneDokumentuTyp DaneDokumentu {
            get {
                return this.daneDokumentuField;
            }
            set {
                this.daneDokumentuField = value;
            }
        }

        public T2Dokument TrescDokumentu {
            get {
                return this.trescDokumentuField;
            }
            set {
                this.trescDokumentuField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("OpisDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class OpisDokumentuTyp {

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

        [System.Xml.Serialization.XmlElementAttribute("CID")]
        public string[] CID {
            get {
                return this.cIDField;
            }
            set {
                this.cIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Data", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Dostep", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DostepTyp[] Dostep {
            get {
                return this.dostepField;
            }
            set {
                this.dostepField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Grupowanie", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public GrupowanieTyp[] Grupowanie {
            get {
                return this.grupowanieField;
            }
            set {
                this.grupowanieField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Status", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public StatusTyp[] Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RodzajDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RodzajDokumentuTyp[] RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Relacja", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RelacjaTyp[] Relacja {
            get {
                return this.relacjaField;
            }
            set {
                this.relacjaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Jezyk", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public JezykTyp[] Jezyk {
            get {
                return this.jezykField;
            }
            set {
                this.jezykField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Kwalifikacja", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public KwalifikacjaTyp[] Kwalifikacja {
            get {
                return this.kwalifikacjaField;
            }
            set {
                this.kwalifikacjaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OpisDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Uprawnienia", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] Uprawnienia {
            get {
                return this.uprawnieniaField;
            }
            set {
                this.uprawnieniaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TOsPrawnaUproszczona {

        private string nazwaPodmiotuField;

        private string formaOrganizacyjnaField;

        private TAdresUproszczony adresPodmiotuField;

        private object[] itemsField;

        private ItemsChoiceType7[] itemsElementNameField;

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

        public TAdresUproszczony AdresPodmiotu {
            get {
                return this.adresPodmiotuField;
            }
            set {
                this.adresPodmiotuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DataRejestracji", typeof(System.DateTime), DataType = "date")]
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
        public ItemsChoiceType7[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
