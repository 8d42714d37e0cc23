using System.ComponentModel;
namespace FENLETEC.Classes.GiiF.Gotowka {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("IdOsoby", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdOsobyTyp {
        private string pESELField;
        
        private string nIPField;
        
        private InnyIdentyfikatorTyp1[] innyIdentyfikatorField;

        public string PESEL {
            get {
                return this.pESELField;
            }
            set {
                this.pESELField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("InnyIdentyfikator")]
        public InnyIdentyfikatorTyp1[] InnyIdentyfikator {
            get {
                return this.innyIdentyfikatorField;
            }
            set {
                this.innyIdentyfikatorField = value;
            }
        }
    }
}
