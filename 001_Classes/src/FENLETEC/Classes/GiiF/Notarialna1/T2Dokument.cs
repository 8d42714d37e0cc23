/*
 * Holds a document body for XmlSerializer: it extends TrescDokumentuTyp and adds only the repeated
 * Karta element.
 */
namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    public class T2Dokument : TrescDokumentuTyp {
        
        /// <summary>
        /// Each array item is written as one Karta element. A null or empty array writes none.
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
