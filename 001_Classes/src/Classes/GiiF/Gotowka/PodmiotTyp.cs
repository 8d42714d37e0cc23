using System.ComponentModel;
namespace FENLETEC.Classes.GiiF.Gotowka {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PodmiotTyp {
        private object itemField;
        
        private string typPodmiotuField;

        [System.Xml.Serialization.XmlElementAttribute("Instytucja", typeof(InstytucjaTyp), Namespace="http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
        [System.Xml.Serialization.XmlElementAttribute("Osoba", typeof(OsobaTyp), Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typPodmiotu {
            get {
                return this.typPodmiotuField;
            }
            set {
                this.typPodmiotuField = value;
            }
        }
    }
}
