/*
 * Business run by a natural person: the business name, the NIP and the address, written as child
 * elements in that order.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TOsobaFizycznaDzialalnoscGosp {
        
        private string nazwaFirmyField;
        
        /// <summary>
        /// The NIP is held as a string with no length or digit check here.
        /// </summary>
        private string nIPField;
        
        /// <summary>
        /// Nested address; a null value omits the Adres element.
        /// </summary>
        private TAdres adresField;
        
        /// <remarks/>
        public string NazwaFirmy {
            get {
                return this.nazwaFirmyField;
            }
            set {
                this.nazwaFirmyField = value;
            }
        }
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        public TAdres Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
    }
}
