using System.ComponentModel;
namespace FENLETEC.Classes.GiiF.Gotowka {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Naglowek", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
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
}
