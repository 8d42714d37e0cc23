using System.ComponentModel;
namespace FENLETEC.Classes.GiiF.Gotowka {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Transfer;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("DaneDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
}
