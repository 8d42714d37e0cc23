using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using FENLETEC.Classes.GiiF.Wymiana;

namespace FENLETEC.Classes.GiiF.Transfer
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2019/06/11/7927/")]
    [XmlRootAttribute("Dokument", Namespace = "http://crd.gov.pl/wzor/2019/06/11/7927/", IsNullable = false)]
    public class TDokument
    {

        private OpisDokumentuTyp opisDokumentuField;

        private DaneDokumentuTyp daneDokumentuField;

        private T2Dokument trescDokumentuField;

                private string nipIOField;

        /// <remarks/>
        public OpisDokumentuTyp OpisDokumentu
        {
            get
            {
                return this.opisDokumentuField;
            }
            set
            {
                this.opisDokumentuField = value;
            }
        }

        /// <remarks/>
        public DaneDokumentuTyp DaneDokumentu
        {
            get
            {
                return this.daneDokumentuField;
            }
            set
            {
                this.daneDokumentuField = value;
            }
        }

        /// <remarks/>
        public T2Dokument TrescDokumentu
        {
            get
            {
                return this.trescDokumentuField;
            }
            set
            {
                this.trescDokumentuField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string nipIO
        {
            get
            {
                return this.nipIOField;
            }
            set
            {
                this.nipIOField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("OpisDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class OpisDokumentuTyp
    {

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
        [XmlElementAttribute("CID")]
        public string[] CID
        {
            get
            {
                return this.cIDField;
            }
            set
            {
                this.cIDField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Data", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp[] Data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Identyfikator", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator
        {
            get
            {
                return this.identyfikatorField;
            }
            set
            {
                this.identyfikatorField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Dostep", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DostepTyp[] Dostep
        {
            get
            {
                return this.dostepField;
            }
            set
            {
                this.dostepField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Grupowanie", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public GrupowanieTyp[] Grupowanie
        {
            get
            {
                return this.grupowanieField;
            }
            set
            {
                this.grupowanieField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Status", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public StatusTyp[] Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("RodzajDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RodzajDokumentuTyp[] RodzajDokumentu
        {
            get
            {
                return this.rodzajDokumentuField;
            }
            set
            {
                this.rodzajDokumentuField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Relacja", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RelacjaTyp[] Relacja
        {
            get
            {
                return this.relacjaField;
            }
            set
            {
                this.relacjaField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Jezyk", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public JezykTyp[] Jezyk
        {
            get
            {
                return this.jezykField;
            }
            set
            {
                this.jezykField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Kwalifikacja", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public KwalifikacjaTyp[] Kwalifikacja
        {
            get
            {
                return this.kwalifikacjaField;
            }
            set
            {
                this.kwalifikacjaField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("OpisDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] OpisDokumentu
        {
            get
            {
                return this.opisDokumentuField;
            }
            set
            {
                this.opisDokumentuField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Uprawnienia", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] Uprawnienia
        {
            get
            {
                return this.uprawnieniaField;
            }
            set
            {
                this.uprawnieniaField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TOsPrawnaUproszczona
    {

        private string nazwaPodmiotuField;

        private string formaOrganizacyjnaField;

        private TAdresUproszczony adresPodmiotuField;

        private object[] itemsField;

        private ItemsChoiceType7[] itemsElementNameField;

        /// <remarks/>
        public string NazwaPodmiotu
        {
            get
            {
                return this.nazwaPodmiotuField;
            }
            set
            {
                this.nazwaPodmiotuField = value;
            }
        }

        /// <remarks/>
        public string FormaOrganizacyjna
        {
            get
            {
                return this.formaOrganizacyjnaField;
            }
            set
            {
                this.formaOrganizacyjnaField = value;
            }
        }

        /// <remarks/>
        public TAdresUproszczony AdresPodmiotu
        {
            get
            {
                return this.adresPodmiotuField;
            }
            set
            {
                this.adresPodmiotuField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("DataRejestracji", typeof(System.DateTime), DataType = "date")]
        [XmlElementAttribute("Kraj", typeof(string))]
        [XmlElementAttribute("NazwaRejestru", typeof(string))]
        [XmlElementAttribute("NumerWRejestrze", typeof(string))]
        [XmlElementAttribute("PodmiotNIP", typeof(string))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType7[] ItemsElementName
        {
            get
            {
                return this.itemsElementNameField;
            }
            set
            {
                this.itemsElementNameField = value;
            }
        }
    }
}
