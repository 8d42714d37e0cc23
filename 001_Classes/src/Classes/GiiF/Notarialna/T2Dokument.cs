/*
 * Serializable body of the notarial document. It extends TrescDokumentuTyp and adds the
 * transaction cards.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public class T2Dokument : TrescDokumentuTyp {
        
        /// <summary>
        /// Each item is written as a repeated Karta element directly under the body, with no
        /// wrapper element; a null array writes no Karta elements.
        /// </summary>
        private T2DokumentKarta[] kartaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Karta")]
        public T2DokumentKarta[] Karta {
            get {
                return this.kartaField;
            }
            set {
                this.kartaField = value;
            }
        }
    }
}
