/*
 * Document file embedded in a transaction. The file bytes form the element's text and plikTyp, an
 * attribute, names the file format.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public class TTransakcjaTrTrescDokumentu {
        
        /// <summary>
        /// Written as an attribute; its allowed values are rtf, odt, doc and docx.
        /// </summary>
        private TTransakcjaTrTrescDokumentuPlikTyp plikTypField;
        
        /// <summary>
        /// XmlText with base64Binary, so the bytes are base64-encoded on write and decoded on read.
        /// </summary>
        private byte[] valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TTransakcjaTrTrescDokumentuPlikTyp plikTyp {
            get {
                return this.plikTypField;
            }
            set {
                this.plikTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
