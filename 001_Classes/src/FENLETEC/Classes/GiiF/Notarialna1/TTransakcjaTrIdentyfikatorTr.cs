/*
 * Maps an anonymous XML type for XmlSerializer with two text elements, NumerRepertorium and
 * NumerCzynnosci, written in that order.
 */
namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    public class TTransakcjaTrIdentyfikatorTr {
        
        /// <summary>
        /// Both values are strings, so the text is written and read exactly as given, with no
        /// numeric parsing. A null value writes no element.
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
