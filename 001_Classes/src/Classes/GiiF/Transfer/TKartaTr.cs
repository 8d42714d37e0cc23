/*
 * Describes one transaction card row: an identifier, a date, amounts and currency codes, type and
 * title codes, two accounts, and the structure held in Item1, plus the korekta and dataKorekty
 * attributes. The properties only wrap fields, so all behaviour comes from serializer attributes.
 * There are two choice points. Item with ItemElementName picks the name of the date element, and
 * Item1 picks its element from the runtime type of its value. Optional value-type members are
 * paired with Specified flags that decide whether they are written at all.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTr {
        
        private string identyfikatorTrField;
        
        /// <summary>
        /// Transaction date. How much of it reaches the XML depends on the name chosen in
        /// ItemElementName.
        /// </summary>
        private System.DateTime itemField;
        
        /// <summary>
        /// Selects DataICzasTr or DataTr for Item. Set it before serializing; the deserializer
        /// fills it from the element it read.
        /// </summary>
        private ItemChoiceType itemElementNameField;
        
        /// <summary>
        /// This amount has no Specified flag, so it is always written, as 0 if it was never set.
        /// </summary>
        private decimal kwotaTrField;
        
        private string kodWalutyTrField;
        
        private decimal kwotaPoPrzewalutowaniuField;
        
        /// <summary>
        /// KwotaPoPrzewalutowaniu is written only when this flag is true. After reading, the flag
        /// is true only if that element was present.
        /// </summary>
        private bool kwotaPoPrzewalutowaniuSpecifiedField;
        
        private string kodWalutyPoPrzewalutowaniuField;
        
        private string kodRodzajuTrField;
        
        private string tytulTrField;
        
        private string sposobWydaniaDyspField;
        
        private string uwagiField;
        
        /// <summary>
        /// Both account members use the TNumerRachunku layout, and a null value omits its element.
        /// </summary>
        private TNumerRachunku rachunekZTrField;
        
        private TNumerRachunku rachunekNaTrField;
        
        /// <summary>
        /// Holds either a TKartaTrTrZlecanaPrzezKlienta or a TKartaTrTrZlecanaPrzezNieKlienta. The
        /// runtime type picks the element name, TrZlecanaPrzezKlienta or TrZlecanaPrzezNieKlienta,
        /// and a value of any other type cannot be serialized.
        /// </summary>
        private object item1Field;
        
        /// <summary>
        /// Together with DefaultValue(false) on korekta, this makes the attribute appear only when
        /// it is true.
        /// </summary>
        private bool korektaField;
        
        private System.DateTime dataKorektyField;
        
        /// <summary>
        /// Gate for the dataKorekty attribute, which is left out while this is false.
        /// </summary>
        private bool dataKorektySpecifiedField;
        
        /// <summary>
        /// Sets korekta to false explicitly so it matches the DefaultValue declared on the
        /// property.
        /// </summary>
        public TKartaTr() {
            this.korektaField = false;
        }
        
        /// <remarks/>
        public string IdentyfikatorTr {
            get {
                return this.identyfikatorTrField;
            }
            set {
                this.identyfikatorTrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DataICzasTr", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("DataTr", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item {
            // Under DataTr the value is written as an xs:date. A time such as 14:30 on some day is
            // dropped and reads back as midnight of that day. DataICzasTr keeps both the date and
            // the time.
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal KwotaTr {
            get {
                return this.kwotaTrField;
            }
            set {
                this.kwotaTrField = value;
            }
        }
        
        /// <remarks/>
        public string KodWalutyTr {
            get {
                return this.kodWalutyTrField;
            }
            set {
                this.kodWalutyTrField = value;
            }
        }
        
        /// <remarks/>
        public decimal KwotaPoPrzewalutowaniu {
            // Setting this alone does not emit it; KwotaPoPrzewalutowaniuSpecified must also be
            // true.
            get {
                return this.kwotaPoPrzewalutowaniuField;
            }
            set {
                this.kwotaPoPrzewalutowaniuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KwotaPoPrzewalutowaniuSpecified {
            get {
                return this.kwotaPoPrzewalutowaniuSpecifiedField;
            }
            set {
                this.kwotaPoPrzewalutowaniuSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string KodWalutyPoPrzewalutowaniu {
            get {
                return this.kodWalutyPoPrzewalutowaniuField;
            }
            set {
                this.kodWalutyPoPrzewalutowaniuField = value;
            }
        }
        
        /// <remarks/>
        public string KodRodzajuTr {
            get {
                return this.kodRodzajuTrField;
            }
            set {
                this.kodRodzajuTrField = value;
            }
        }
        
        /// <remarks/>
        public string TytulTr {
            get {
                return this.tytulTrField;
            }
            set {
                this.tytulTrField = value;
            }
        }
        
        /// <remarks/>
        public string SposobWydaniaDysp {
            get {
                return this.sposobWydaniaDyspField;
            }
            set {
                this.sposobWydaniaDyspField = value;
            }
        }
        
        /// <remarks/>
        public string Uwagi {
            get {
                return this.uwagiField;
            }
            set {
                this.uwagiField = value;
            }
        }
        
        /// <remarks/>
        public TNumerRachunku RachunekZTr {
            get {
                return this.rachunekZTrField;
            }
            set {
                this.rachunekZTrField = value;
            }
        }
        
        /// <remarks/>
        public TNumerRachunku RachunekNaTr {
            get {
                return this.rachunekNaTrField;
            }
            set {
                this.rachunekNaTrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TrZlecanaPrzezKlienta", typeof(TKartaTrTrZlecanaPrzezKlienta))]
        [System.Xml.Serialization.XmlElementAttribute("TrZlecanaPrzezNieKlienta", typeof(TKartaTrTrZlecanaPrzezNieKlienta))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool korekta {
            // Reading a Karta element without this attribute leaves the constructor's false in
            // place.
            get {
                return this.korektaField;
            }
            set {
                this.korektaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime dataKorekty {
            // A value here is ignored on output unless dataKorektySpecified is true.
            get {
                return this.dataKorektyField;
            }
            set {
                this.dataKorektyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataKorektySpecified {
            get {
                return this.dataKorektySpecifiedField;
            }
            set {
                this.dataKorektySpecifiedField = value;
            }
        }
    }
}
