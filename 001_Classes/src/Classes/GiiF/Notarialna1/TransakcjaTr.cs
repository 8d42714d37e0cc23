namespace FENLETEC.Classes.GiiF.Notarialna1 {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TKartaTr))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TTransakcjaTr {
        private TTransakcjaTrIdentyfikatorTr identyfikatorTrField;
        private System.DateTime dataTrField;
        private decimal kwotaTrField;
        private string kodWalutyTrField;
        private string kodRodzajuTrField;
        private string tytulTrField;
        private string sposobWydaniaDyspField;
        private string uwagiField;
        private bool korektaField;
        private System.DateTime dataKorektyField;
        private bool dataKorektyFieldSpecified;
        
        public TTransakcjaTr() {
            this.kodRodzajuTrField = "07";
            this.korektaField = false;
        }
        
        public TTransakcjaTrIdentyfikatorTr IdentyfikatorTr {
            get {
                return this.identyfikatorTrField;
            }
            set {
                this.identyfikatorTrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataTr {
            get {
                return this.dataTrField;
            }
            set {
                this.dataTrField = value;
            }
        }
        
        public decimal KwotaTr {
            get {
                return this.kwotaTrField;
            }
            set {
                this.kwotaTrField = value;
            }
        }
        
        public string KodWalutyTr {
            get {
                return this.kodWalutyTrField;
            }
            set {
                this.kodWalutyTrField = value;
            }
        }
        
        public string KodRodzajuTr {
            get {
                return this.kodRodzajuTrField;
            }
            set {
                this.kodRodzajuTrField = value;
            }
        }
        
        public string TytulTr {
            get {
                return this.tytulTrField;
            }
            set {
                this.tytulTrField = value;
            }
        }
        
        public string SposobWydaniaDysp {
            get {
                return this.sposobWydaniaDyspField;
            }
            set {
                this.sposobWydaniaDyspField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool korekta {
            get {
                return this.korektaField;
            }
            set {
                this.korektaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dataKorekty {
            get {
                return this.dataKorektyField;
            }
            set {
                this.dataKorektyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataKorektySpecified {
            get {
                return this.dataKorektyFieldSpecified;
            }
            set {
                this.dataKorektyFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TKartaTr : TTransakcjaTr {
        private TKartaTrDanePodmiotu[] danePodmiotuField;
        private TKartaTrPrzedmiot[] przedmiotField;
        
        [System.Xml.Serialization.XmlElementAttribute("DanePodmiotu")]
        public TKartaTrDanePodmiotu[] DanePodmiotu {
            get {
                return this.danePodmiotuField;
            }
            set {
                this.danePodmiotuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Przedmiot")]
        public TKartaTrPrzedmiot[] Przedmiot {
            get {
                return this.przedmiotField;
            }
            set {
                this.przedmiotField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TKartaTrDanePodmiotu {
        private object[] itemsField;
        private string charakterPodmiotuField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaOsobaFizyczna", typeof(TKartaTrDanePodmiotuZleceniodawcaOsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaOsobaPrawna", typeof(TKartaTrDanePodmiotuZleceniodawcaOsobaPrawna))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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

}
