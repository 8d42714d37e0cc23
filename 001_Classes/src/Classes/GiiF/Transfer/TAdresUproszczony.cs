/*
 * Simplified address mapped to four child elements. The serializer writes them in the declaration
 * order of the properties below, so reordering the properties changes the element order in the
 * output. Each property only stores and returns its field, and a string member left null is
 * omitted rather than written empty.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TAdresUproszczony {
        
        private string krajField;
        
        private string miejscowoscField;
        
        /// <summary>
        /// Postal code held in a wrapper, because its single value is written under one of two
        /// element names. Its own choice identifier picks which name is used, and a null wrapper
        /// omits the element.
        /// </summary>
        private TAdresUproszczonyKodPocztowy kodPocztowyField;
        
        private string ulicaField;
        
        /// <remarks/>
        public string Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        /// <remarks/>
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        public TAdresUproszczonyKodPocztowy KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
    }
}
