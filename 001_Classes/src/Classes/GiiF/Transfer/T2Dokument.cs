/*
 * Root content for a document that carries transaction cards. It extends TrescDokumentuTyp and
 * adds a sequence of Karta elements, and each one is deserialized into a TKartaTr.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class T2Dokument : TrescDokumentuTyp {
        
        /// <summary>
        /// Backing array for Karta. Its entries are written as repeated Karta siblings with no
        /// wrapper element, and a null array writes none.
        /// </summary>
        private TKartaTr[] kartaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Karta")]
        public TKartaTr[] Karta {
            get {
                return this.kartaField;
            }
            set {
                this.kartaField = value;
            }
        }
    }
}
