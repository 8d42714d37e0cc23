#pragma warning disable 1591

namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public partial class ZalacznikTyp {
        
        private string daneZalacznikaField;
        
        private string opisZalacznikaField;
        
        private string rodzajZalacznikaField;
        
        private string formatField;
        
        private ZalacznikKodowanieTyp kodowanieField;
        
        private string nazwaPlikuField;
        
        public string DaneZalacznika {
            get {
                return this.daneZalacznikaField;
            }
            set {
                this.daneZalacznikaField = value;
            }
        }
        
        public string OpisZalacznika {
            get {
                return this.opisZalacznikaField;
            }
            set {
                this.opisZalacznikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajZalacznika {
            get {
                return this.rodzajZalacznikaField;
            }
            set {
                this.rodzajZalacznikaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ZalacznikKodowanieTyp kodowanie {
            get {
                return this.kodowanieField;
            }
            set {
                this.kodowanieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazwaPliku {
            get {
                return this.nazwaPlikuField;
            }
            set {
                this.nazwaPlikuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Tworcy", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public partial class TworcyTyp {
        
        private TworcaTyp[] tworcaField;
        
        [System.Xml.Serialization.XmlElementAttribute("Tworca")]
        public TworcaTyp[] Tworca {
            get {
                return this.tworcaField;
            }
            set {
                this.tworcaField = value;
            }
        }
    }
}

namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Transfer;
    using ItemsChoiceType2 = FENLETEC.Classes.GiiF.Notarialna1.ItemsChoiceType5;
    using ItemsChoiceType3 = FENLETEC.Classes.GiiF.Notarialna1.ItemsChoiceType2;
    using ItemsChoiceType4 = FENLETEC.Classes.GiiF.Notarialna1.ItemsChoiceType3;
    using ItemsChoiceType5 = FENLETEC.Classes.GiiF.Notarialna1.ItemsChoiceType4;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    [System.Xml.Serialization.XmlRootAttribute("Dokument", Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/", IsNullable=false)]
    public partial class TDokument {
        
        private OpisDokumentuTyp opisDokumentuField;
        
        private DaneDokumentuTyp daneDokumentuField;
        
        private T2Dokument trescDokumentuField;
        
        private string nipIOField;
        
        private string nrSekwJsField;
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nrSekwJs {
            get {
                return this.nrSekwJsField;
            }
            set {
                this.nrSekwJsField = value;
            }
        }
    }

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
        
        [System.Xml.Serialization.XmlElementAttribute("CID")]
        public string[] CID {
            get {
                return this.cIDField;
            }
            set {
                this.cIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public IdentyfikatorTyp[] Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DostepTyp[] Dostep {
            get {
                return this.dostepField;
            }
            set {
                this.dostepField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public GrupowanieTyp[] Grupowanie {
            get {
                return this.grupowanieField;
            }
            set {
                this.grupowanieField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public StatusTyp[] Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RodzajDokumentuTyp[] RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public RelacjaTyp[] Relacja {
            get {
                return this.relacjaField;
            }
            set {
                this.relacjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public JezykTyp[] Jezyk {
            get {
                return this.jezykField;
            }
            set {
                this.jezykField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public KwalifikacjaTyp[] Kwalifikacja {
            get {
                return this.kwalifikacjaField;
            }
            set {
                this.kwalifikacjaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public string[] OpisDokumentu {
            get {
                return this.opisDokumentuField;
            }
            set {
                this.opisDokumentuField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public partial class TOsobaPrawna {
        
        private string nazwaPodmiotuField;
        
        private string formaOrganizacyjnaField;
        
        private TAdres adresPodmiotuField;
        
        private object[] itemsField;
        
        private ItemsChoiceType5[] itemsElementNameField;
        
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
        public ItemsChoiceType5[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public partial class TAdres {
        
        private string krajField;
        
        private string miejscowoscField;
        
        private TAdresKodPocztowy kodPocztowyField;
        
        private string ulicaField;
        
        public string Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        public TAdresKodPocztowy KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public partial class TOsobaFizycznaUpowazniona {
        
        private string imiePierwszeField;
        
        private string imieDrugieField;
        
        private string nazwiskoField;
        
        private string obywatelstwoField;
        
        private object[] itemsField;
        
        private ItemsChoiceType4[] itemsElementNameField;
        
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
        public ItemsChoiceType4[] ItemsElementName {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public partial class TOsobaFizyczna {
        
        private string imiePierwszeField;
        
        private string imieDrugieField;
        
        private string nazwiskoField;
        
        private string obywatelstwoField;
        
        private object[] itemsField;
        
        private ItemsChoiceType3[] itemsElementNameField;
        
        private TOsobaFizycznaDokumentTozsamosci dokumentTozsamosciField;
        
        private TAdres adresZamieszkaniaField;
        
        private TOsobaFizycznaDzialalnoscGosp dzialalnoscGospField;
        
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
        
        public TOsobaFizycznaDokumentTozsamosci DokumentTozsamosci {
            get {
                return this.dokumentTozsamosciField;
            }
            set {
                this.dokumentTozsamosciField = value;
            }
        }
        
        public TAdres AdresZamieszkania {
            get {
                return this.adresZamieszkaniaField;
            }
            set {
                this.adresZamieszkaniaField = value;
            }
        }
        
        public TOsobaFizycznaDzialalnoscGosp DzialalnoscGosp {
            get {
                return this.dzialalnoscGospField;
            }
            set {
                this.dzialalnoscGospField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public partial class TDanePodmiotu {
        
        private object itemField;
        
        private string udzialLicznikField;
        
        private string udzialMianownikField;
        
        private string charakterPodmiotuField;

        public TDanePodmiotu() {
            this.udzialLicznikField = "0";
            this.udzialMianownikField = "1";
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaOsobaFizyczna", typeof(TDanePodmiotuZleceniodawcaOsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaOsobaPrawna", typeof(TDanePodmiotuZleceniodawcaOsobaPrawna))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string UdzialLicznik {
            get {
                return this.udzialLicznikField;
            }
            set {
                this.udzialLicznikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string UdzialMianownik {
            get {
                return this.udzialMianownikField;
            }
            set {
                this.udzialMianownikField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string charakterPodmiotu {
            get {
                return this.charakterPodmiotuField;
            }
            set {
                this.charakterPodmiotuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public partial class TAdresTERYT {
        
        private string krajField;
        
        private TAdresTERYTKodPocztowy kodPocztowyField;
        
        private string[] itemsField;
        
        private ItemsChoiceType2[] itemsElementNameField;
        
        public string Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        public TAdresTERYTKodPocztowy KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
