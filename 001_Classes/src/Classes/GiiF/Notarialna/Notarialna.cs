namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Transfer;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Osoba", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    public class OsobaTyp {
        
        private IdOsobyTyp idOsobyField;
        
        private string imieField;
        
        private string imieDrugieField;
        
        private NazwiskoTyp[] nazwiskoField;
        
        private AdresTyp adresField;
        
        private KontaktTyp kontaktField;
        
        public IdOsobyTyp IdOsoby {
            get {
                return this.idOsobyField;
            }
            set {
                this.idOsobyField = value;
            }
        }
        
        public string Imie {
            get {
                return this.imieField;
            }
            set {
                this.imieField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("Nazwisko")]
        public NazwiskoTyp[] Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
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
    }
    
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Naglowek", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class NaglowekTyp {
        
        private string nazwaDokumentuField;
        
        private IdentyfikatorTyp[] identyfikatorField;
        
        public string NazwaDokumentu {
            get {
                return this.nazwaDokumentuField;
            }
            set {
                this.nazwaDokumentuField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class IdentyfikatorTyp {
        
        private string wartoscField;
        
        private PodmiotTyp podmiotField;
        
        private string typIdentyfikatoraField;
        
        public string Wartosc {
            get {
                return this.wartoscField;
            }
            set {
                this.wartoscField = value;
            }
        }
        
        public PodmiotTyp Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typIdentyfikatora {
            get {
                return this.typIdentyfikatoraField;
            }
            set {
                this.typIdentyfikatoraField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("DaneDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class DaneDokumentuTyp {
        
        private NaglowekTyp naglowekField;
        
        private DataTyp dataField;
        
        private PodmiotTyp[] adresaciField;
        
        private TworcaTyp[] tworcyField;
        
        private PodmiotTyp[] nadawcyField;
        
        public NaglowekTyp Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
        public PodmiotTyp[] Adresaci {
            get {
                return this.adresaciField;
            }
            set {
                this.adresaciField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Tworca", IsNullable=false)]
        public TworcaTyp[] Tworcy {
            get {
                return this.tworcyField;
            }
            set {
                this.tworcyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
        public PodmiotTyp[] Nadawcy {
            get {
                return this.nadawcyField;
            }
            set {
                this.nadawcyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class KwalifikacjaTyp {
        
        private string kategoriaArchiwalnaField;
        
        private System.DateTime dataNadaniaField;
        
        private PodmiotTyp podmiotField;
        
        public string KategoriaArchiwalna {
            get {
                return this.kategoriaArchiwalnaField;
            }
            set {
                this.kategoriaArchiwalnaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataNadania {
            get {
                return this.dataNadaniaField;
            }
            set {
                this.dataNadaniaField = value;
            }
        }
        
        public PodmiotTyp Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
    }
    
        
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class RelacjaTyp {
        
        private IdentyfikatorTyp identyfikatorField;
        
        private RodzajRelacjiTyp rodzajRelacjiField;
        
        private string typInnejRelacjiField;
        
        public IdentyfikatorTyp Identyfikator {
            get {
                return this.identyfikatorField;
            }
            set {
                this.identyfikatorField = value;
            }
        }
        
        public RodzajRelacjiTyp RodzajRelacji {
            get {
                return this.rodzajRelacjiField;
            }
            set {
                this.rodzajRelacjiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typInnejRelacji {
            get {
                return this.typInnejRelacjiField;
            }
            set {
                this.typInnejRelacjiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class RodzajDokumentuTyp {
        
        private RodzajDokumentuTypKategoria kategoriaField;
        
        private string rodzajKategoriiField;
        
        public RodzajDokumentuTypKategoria Kategoria {
            get {
                return this.kategoriaField;
            }
            set {
                this.kategoriaField = value;
            }
        }
        
        public string RodzajKategorii {
            get {
                return this.rodzajKategoriiField;
            }
            set {
                this.rodzajKategoriiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class StatusTyp {
        
        private string rodzajStatusuField;
        
        private string wersjaStatusuField;
        
        private string opisWersjiField;
        
        public string RodzajStatusu {
            get {
                return this.rodzajStatusuField;
            }
            set {
                this.rodzajStatusuField = value;
            }
        }
        
        public string WersjaStatusu {
            get {
                return this.wersjaStatusuField;
            }
            set {
                this.wersjaStatusuField = value;
            }
        }
        
        public string OpisWersji {
            get {
                return this.opisWersjiField;
            }
            set {
                this.opisWersjiField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class GrupowanieTyp {
        
        private string kodGrupowaniaField;
        
        private string opisKoduGrupowaniaField;
        
        private string typGrupowaniaField;
        
        public string KodGrupowania {
            get {
                return this.kodGrupowaniaField;
            }
            set {
                this.kodGrupowaniaField = value;
            }
        }
        
        public string OpisKoduGrupowania {
            get {
                return this.opisKoduGrupowaniaField;
            }
            set {
                this.opisKoduGrupowaniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typGrupowania {
            get {
                return this.typGrupowaniaField;
            }
            set {
                this.typGrupowaniaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    public class DostepTyp {
        
        private DostepTypDostepnosc dostepnoscField;
        
        private string uwagiField;
        
        private DataTyp dataField;
        
        public DostepTypDostepnosc Dostepnosc {
            get {
                return this.dostepnoscField;
            }
            set {
                this.dostepnoscField = value;
            }
        }
        
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        public DataTyp Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Adresaci", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class AdresaciTyp {
        
        private PodmiotTyp[] podmiotField;
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public PodmiotTyp[] Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Nadawcy", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class NadawcyTyp {
        
        private PodmiotTyp[] podmiotField;
        
        [System.Xml.Serialization.XmlElementAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public PodmiotTyp[] Podmiot {
            get {
                return this.podmiotField;
            }
            set {
                this.podmiotField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalaczniki", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class ZalacznikiTyp {
        
        private ZalacznikTyp[] zalacznikField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik")]
        public ZalacznikTyp[] Zalacznik {
            get {
                return this.zalacznikField;
            }
            set {
                this.zalacznikField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public class ZalacznikTyp {
        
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
    public class TworcyTyp {
        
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
