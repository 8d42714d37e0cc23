/*
 * Abstract root type for document content, with root element TrescDokumentu. All four values are
 * written as XML attributes, and XmlInclude lets the serializer emit and read the T2Dokument
 * subtype in its place.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(T2Dokument))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("TrescDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
    public abstract class TrescDokumentuTyp {
        
        /// <summary>
        /// Because this is a value type it cannot be null, so whether the rodzaj attribute appears
        /// is decided by rodzajSpecifiedField.
        /// </summary>
        private rodzajTyp rodzajField;
        
        /// <summary>
        /// While this is false, the serializer omits rodzaj when writing; when reading, it becomes
        /// true only if the attribute was present. Set it to true whenever rodzaj is assigned, or
        /// the value is not written.
        /// </summary>
        private bool rodzajSpecifiedField;
        
        private string formatField;
        
        /// <summary>
        /// There is no Specified flag for this value, so the attribute is always written, as the
        /// enum's default when never set.
        /// </summary>
        private kodowanieTyp kodowanieField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public rodzajTyp rodzaj {
            get {
                return this.rodzajField;
            }
            set {
                this.rodzajField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rodzajSpecified {
            get {
                return this.rodzajSpecifiedField;
            }
            set {
                this.rodzajSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public kodowanieTyp kodowanie {
            get {
                return this.kodowanieField;
            }
            set {
                this.kodowanieField = value;
            }
        }
    }
}
