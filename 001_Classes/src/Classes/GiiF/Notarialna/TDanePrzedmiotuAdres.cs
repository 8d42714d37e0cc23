/*
 * Location of a transaction subject, given either as a TERYT address or as a country only.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public class TDanePrzedmiotuAdres {
        
        /// <summary>
        /// The element name follows the runtime type. A TAdresTERYT instance is written as
        /// AdresTERYT and a string as Kraj; any other type cannot be serialized.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresTERYT", typeof(TAdresTERYT))]
        [System.Xml.Serialization.XmlElementAttribute("Kraj", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
