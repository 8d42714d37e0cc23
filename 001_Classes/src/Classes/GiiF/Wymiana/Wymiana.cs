using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using FENLETEC.Classes.GiiF.Notarialna;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.Wymiana
{
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [XmlRootAttribute("Osoba", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable = false)]
    public class OsobaTyp
    {

        private IdOsobyTyp idOsobyField;

        private string imieField;

        private string imieDrugieField;

        private NazwiskoTyp[] nazwiskoField;

        private AdresTyp adresField;

        private KontaktTyp kontaktField;

        /// <remarks/>
        public IdOsobyTyp IdOsoby
        {
            get
            {
                return this.idOsobyField;
            }
            set
            {
                this.idOsobyField = value;
            }
        }

        /// <remarks/>
        public string Imie
        {
            get
            {
                return this.imieField;
            }
            set
            {
                this.imieField = value;
            }
        }

        /// <remarks/>
        public string ImieDrugie
        {
            get
            {
                return this.imieDrugieField;
            }
            set
            {
                this.imieDrugieField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Nazwisko")]
        public NazwiskoTyp[] Nazwisko
        {
            get
            {
                return this.nazwiskoField;
            }
            set
            {
                this.nazwiskoField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public AdresTyp Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
        public KontaktTyp Kontakt
        {
            get
            {
                return this.kontaktField;
            }
            set
            {
                this.kontaktField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("Naglowek", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class NaglowekTyp
    {

        private string nazwaDokumentuField;

        private IdentyfikatorTyp[] identyfikatorField;

        /// <remarks/>
        public string NazwaDokumentu
        {
            get
            {
                return this.nazwaDokumentuField;
            }
            set
            {
                this.nazwaDokumentuField = value;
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
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Identyfikator", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class IdentyfikatorTyp
    {

        private string wartoscField;

        private PodmiotTyp podmiotField;

                private string typIdentyfikatoraField;

        /// <remarks/>
        public string Wartosc
        {
            get
            {
                return this.wartoscField;
            }
            set
            {
                this.wartoscField = value;
            }
        }

        /// <remarks/>
        public PodmiotTyp Podmiot
        {
            get
            {
                return this.podmiotField;
            }
            set
            {
                this.podmiotField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string typIdentyfikatora
        {
            get
            {
                return this.typIdentyfikatoraField;
            }
            set
            {
                this.typIdentyfikatoraField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("DaneDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class DaneDokumentuTyp
    {

        private NaglowekTyp naglowekField;

        private DataTyp dataField;

        private PodmiotTyp[] adresaciField;

        private TworcaTyp[] tworcyField;

        private PodmiotTyp[] nadawcyField;

        /// <remarks/>
        public NaglowekTyp Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public DataTyp Data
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
        [XmlArrayItemAttribute("Podmiot", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
        public PodmiotTyp[] Adresaci
        {
            get
            {
                return this.adresaciField;
            }
            set
            {
                this.adresaciField = value;
            }
        }

        /// <remarks/>
        [XmlArrayAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        [XmlArrayItemAttribute("Tworca", IsNullable = false)]
        public TworcaTyp[] Tworcy
        {
            get
            {
                return this.tworcyField;
            }
            set
            {
                this.tworcyField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("Podmiot", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
        public PodmiotTyp[] Nadawcy
        {
            get
            {
                return this.nadawcyField;
            }
            set
            {
                this.nadawcyField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Kwalifikacja", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class KwalifikacjaTyp
    {

        private string kategoriaArchiwalnaField;

        private System.DateTime dataNadaniaField;

        private PodmiotTyp podmiotField;

        /// <remarks/>
        public string KategoriaArchiwalna
        {
            get
            {
                return this.kategoriaArchiwalnaField;
            }
            set
            {
                this.kategoriaArchiwalnaField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime DataNadania
        {
            get
            {
                return this.dataNadaniaField;
            }
            set
            {
                this.dataNadaniaField = value;
            }
        }

        /// <remarks/>
        public PodmiotTyp Podmiot
        {
            get
            {
                return this.podmiotField;
            }
            set
            {
                this.podmiotField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Relacja", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class RelacjaTyp
    {

        private IdentyfikatorTyp identyfikatorField;

        private RodzajRelacjiTyp rodzajRelacjiField;

                private string typInnejRelacjiField;

        /// <remarks/>
        public IdentyfikatorTyp Identyfikator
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
        public RodzajRelacjiTyp RodzajRelacji
        {
            get
            {
                return this.rodzajRelacjiField;
            }
            set
            {
                this.rodzajRelacjiField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string typInnejRelacji
        {
            get
            {
                return this.typInnejRelacjiField;
            }
            set
            {
                this.typInnejRelacjiField = value;
            }
        }
    }

  
    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("RodzajDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class RodzajDokumentuTyp
    {

        private RodzajDokumentuTypKategoria kategoriaField;

        private string rodzajKategoriiField;

        /// <remarks/>
        public RodzajDokumentuTypKategoria Kategoria
        {
            get
            {
                return this.kategoriaField;
            }
            set
            {
                this.kategoriaField = value;
            }
        }

        /// <remarks/>
        public string RodzajKategorii
        {
            get
            {
                return this.rodzajKategoriiField;
            }
            set
            {
                this.rodzajKategoriiField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Status", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class StatusTyp
    {

        private string rodzajStatusuField;

        private string wersjaStatusuField;

        private string opisWersjiField;

        /// <remarks/>
        public string RodzajStatusu
        {
            get
            {
                return this.rodzajStatusuField;
            }
            set
            {
                this.rodzajStatusuField = value;
            }
        }

        /// <remarks/>
        public string WersjaStatusu
        {
            get
            {
                return this.wersjaStatusuField;
            }
            set
            {
                this.wersjaStatusuField = value;
            }
        }

        /// <remarks/>
        public string OpisWersji
        {
            get
            {
                return this.opisWersjiField;
            }
            set
            {
                this.opisWersjiField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Grupowanie", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class GrupowanieTyp
    {

        private string kodGrupowaniaField;

        private string opisKoduGrupowaniaField;

                private string typGrupowaniaField;

        /// <remarks/>
        public string KodGrupowania
        {
            get
            {
                return this.kodGrupowaniaField;
            }
            set
            {
                this.kodGrupowaniaField = value;
            }
        }

        /// <remarks/>
        public string OpisKoduGrupowania
        {
            get
            {
                return this.opisKoduGrupowaniaField;
            }
            set
            {
                this.opisKoduGrupowaniaField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string typGrupowania
        {
            get
            {
                return this.typGrupowaniaField;
            }
            set
            {
                this.typGrupowaniaField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Dostep", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class DostepTyp
    {

        private DostepTypDostepnosc dostepnoscField;

        private string uwagiField;

        private DataTyp dataField;

        /// <remarks/>
        public DostepTypDostepnosc Dostepnosc
        {
            get
            {
                return this.dostepnoscField;
            }
            set
            {
                this.dostepnoscField = value;
            }
        }

        /// <remarks/>
        public string Uwagi
        {
            get
            {
                return this.uwagiField;
            }
            set
            {
                this.uwagiField = value;
            }
        }

        /// <remarks/>
        public DataTyp Data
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
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("Adresaci", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class AdresaciTyp
    {

        private PodmiotTyp[] podmiotField;

        /// <remarks/>
        [XmlElement("Podmiot", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public PodmiotTyp[] Podmiot
        {
            get
            {
                return this.podmiotField;
            }
            set
            {
                this.podmiotField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("Nadawcy", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class NadawcyTyp
    {

        private PodmiotTyp[] podmiotField;

        /// <remarks/>
        [XmlElement("Podmiot", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
        public PodmiotTyp[] Podmiot
        {
            get
            {
                return this.podmiotField;
            }
            set
            {
                this.podmiotField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("Zalaczniki", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class ZalacznikiTyp
    {

        private ZalacznikTyp[] zalacznikField;

        /// <remarks/>
        [XmlElementAttribute("Zalacznik")]
        public ZalacznikTyp[] Zalacznik
        {
            get
            {
                return this.zalacznikField;
            }
            set
            {
                this.zalacznikField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [XmlRootAttribute("Zalacznik", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
    public class ZalacznikTyp
    {

        private string daneZalacznikaField;

        private string opisZalacznikaField;

        private string rodzajZalacznikaField;

        private string formatField;

        private ZalacznikKodowanieTyp kodowanieField;

        private string nazwaPlikuField;

        /// <remarks/>
        public string DaneZalacznika
        {
            get
            {
                return this.daneZalacznikaField;
            }
            set
            {
                this.daneZalacznikaField = value;
            }
        }

        /// <remarks/>
        public string OpisZalacznika
        {
            get
            {
                return this.opisZalacznikaField;
            }
            set
            {
                this.opisZalacznikaField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string rodzajZalacznika
        {
            get
            {
                return this.rodzajZalacznikaField;
            }
            set
            {
                this.rodzajZalacznikaField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                this.formatField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public ZalacznikKodowanieTyp kodowanie
        {
            get
            {
                return this.kodowanieField;
            }
            set
            {
                this.kodowanieField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string nazwaPliku
        {
            get
            {
                return this.nazwaPlikuField;
            }
            set
            {
                this.nazwaPlikuField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [XmlRootAttribute("Tworcy", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
    public class TworcyTyp
    {

        private TworcaTyp[] tworcaField;

        /// <remarks/>
        [XmlElementAttribute("Tworca")]
        public TworcaTyp[] Tworca
        {
            get
            {
                return this.tworcaField;
            }
            set
            {
                this.tworcaField = value;
            }
        }
    }
}
