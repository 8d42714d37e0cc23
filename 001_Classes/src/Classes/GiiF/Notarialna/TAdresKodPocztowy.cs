/*
 * Postal code of an address, where only one of two elements, Kod or KodPL, is written. The
 * serializer takes the element name from ItemElementName, so both properties have to be set
 * together before writing.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Transfer;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TAdresKodPocztowy {
        
        /// <summary>
        /// Text of whichever element ItemElementName selects; both choices are strings, so the
        /// value alone cannot tell which one it is.
        /// </summary>
        private string itemField;
        
        /// <summary>
        /// Choice selector that is not written as XML itself. The serializer reads it to name the
        /// Item element and sets it when reading.
        /// </summary>
        private ItemChoiceType1 itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Kod", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("KodPL", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
}
