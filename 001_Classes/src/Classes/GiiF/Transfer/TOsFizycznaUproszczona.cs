/*
 * Holds a natural person in simplified form for XML serialization in the GiiF types namespace:
 * names, citizenship, a residence address and a choice group of birth date, birth country and
 * PESEL. The serializer handles Items and ItemsElementName together as one sequence of choice
 * elements, so the two arrays are read and written as a pair.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TOsFizycznaUproszczona {
        
        private string imiePierwszeField;
        
        private string imieDrugieField;
        
        private string nazwiskoField;
        
        private string obywatelstwoField;
        
        /// <summary>
        /// Choice values: a DateTime becomes DataUrodzenia, written as a date with no time part,
        /// and a string becomes KrajUrodzenia or PESEL depending on the matching entry in
        /// itemsElementNameField.
        /// </summary>
        private object[] itemsField;
        
        /// <summary>
        /// Parallel to itemsField: the entry at each index names the element for the item at that
        /// index, so both arrays need the same length and matching types, e.g. a PESEL entry must
        /// pair with a string. It is not written itself, because its property is XmlIgnore.
        /// </summary>
        private ItemsChoiceType6[] itemsElementNameField;
        
        /// <summary>
        /// Serialized as the AdresZamieszkania child element and left out of the output while null.
        /// </summary>
        private TAdresUproszczony adresZamieszkaniaField;
        
        /// <remarks/>
        public string ImiePierwsze {
            get {
                return this.imiePierwszeField;
            }
            set {
                this.imiePierwszeField = value;
            }
        }
        
        /// <remarks/>
        public string ImieDrugie {
            get {
                return this.imieDrugieField;
            }
            set {
                this.imieDrugieField = value;
            }
        }
        
        /// <remarks/>
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        /// <remarks/>
        public string Obywatelstwo {
            get {
                return this.obywatelstwoField;
            }
            set {
                this.obywatelstwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataUrodzenia", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("KrajUrodzenia", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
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
        public ItemsChoiceType6[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <remarks/>
        public TAdresUproszczony AdresZamieszkania {
            get {
                return this.adresZamieszkaniaField;
            }
            set {
                this.adresZamieszkaniaField = value;
            }
        }
    }
}
