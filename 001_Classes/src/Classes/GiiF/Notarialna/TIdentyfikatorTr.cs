/*
 * Identifier of a notarial transaction made of two strings: the repertory number and the number of
 * the act. The serializer writes them as child elements in that order and omits either one when it
 * is null.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public class TIdentyfikatorTr {
        
        /// <summary>
        /// Kept as a string, so any format or leading zeros pass through unchanged.
        /// </summary>
        private string numerRepertoriumField;
        
        private string numerCzynnosciField;
        
        /// <remarks/>
        public string NumerRepertorium {
            get {
                return this.numerRepertoriumField;
            }
            set {
                this.numerRepertoriumField = value;
            }
        }
        
        /// <remarks/>
        public string NumerCzynnosci {
            get {
                return this.numerCzynnosciField;
            }
            set {
                this.numerCzynnosciField = value;
            }
        }
    }
}
