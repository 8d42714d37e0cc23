/*
 * Account number stored as a sequence of string elements named IBAN, Kraj or NumerRachunku. All
 * three carry strings, so the parallel ItemsElementName array tells the serializer which name each
 * entry gets.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TNumerRachunku {
        
        /// <summary>
        /// Items[i] is written under the name held in ItemsElementName[i], so both arrays must keep
        /// the same length and order. For example, two strings need exactly two names, matched by
        /// position.
        /// </summary>
        private string[] itemsField;
        
        /// <summary>
        /// Not written to the XML itself. The deserializer fills it alongside Items, with one name
        /// for each element it reads.
        /// </summary>
        private ItemsChoiceType2[] itemsElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IBAN", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Kraj", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NumerRachunku", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType2[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
}
