using System.ComponentModel;
namespace FENLETEC.Classes.GiiF.Gotowka {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Transfer;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
    [System.Xml.Serialization.XmlRootAttribute("Adres", Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AdresTyp {
        private string kodPocztowyField;
        
        private string pocztaField;
        
        private string miejscowoscField;
        
        private UlicaTyp ulicaField;
        
        private string budynekField;
        
        private string lokalField;
        
        private string skrytkaPocztowaField;
        
        private string krajField;
        
        private string tERCField;
        
        private string sIMCField;
        
        private string uLICField;
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string uwagiField;

        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }

        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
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
        
        public UlicaTyp Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        public string Budynek {
            get {
                return this.budynekField;
            }
            set {
                this.budynekField = value;
            }
        }
        
        public string Lokal {
            get {
                return this.lokalField;
            }
            set {
                this.lokalField = value;
            }
        }
        
        public string SkrytkaPocztowa {
            get {
                return this.skrytkaPocztowaField;
            }
            set {
                this.skrytkaPocztowaField = value;
            }
        }
        
        public string Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        public string TERC {
            get {
                return this.tERCField;
            }
            set {
                this.tERCField = value;
            }
        }
        
        public string SIMC {
            get {
                return this.sIMCField;
            }
            set {
                this.sIMCField = value;
            }
        }
        
        public string ULIC {
            get {
                return this.uLICField;
            }
            set {
                this.uLICField = value;
            }
        }
        
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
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
    }
}
