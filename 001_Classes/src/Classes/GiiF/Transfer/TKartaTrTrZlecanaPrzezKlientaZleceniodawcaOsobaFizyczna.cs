/*
 * Person entry in the TrZlecanaPrzezKlienta list. It holds one TOsobaFizyczna record plus any
 * number of OsFizycznaOsobaUpowazniona elements, each a TOsobaFizycznaUpowazniona.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Wymiana;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezKlientaZleceniodawcaOsobaFizyczna {
        
        /// <summary>
        /// Written as a single OsobaFizyczna child element, and omitted when null.
        /// </summary>
        private TOsobaFizyczna osobaFizycznaField;
        
        /// <summary>
        /// Flattened array: each entry becomes a sibling OsFizycznaOsobaUpowazniona element with no
        /// wrapper. Reading collects them back in document order, and a null array writes none.
        /// </summary>
        private TOsobaFizycznaUpowazniona[] osFizycznaOsobaUpowaznionaField;
        
        /// <remarks/>
        public TOsobaFizyczna OsobaFizyczna {
            get {
                return this.osobaFizycznaField;
            }
            set {
                this.osobaFizycznaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsFizycznaOsobaUpowazniona")]
        public TOsobaFizycznaUpowazniona[] OsFizycznaOsobaUpowazniona {
            get {
                return this.osFizycznaOsobaUpowaznionaField;
            }
            set {
                this.osFizycznaOsobaUpowaznionaField = value;
            }
        }
    }
}
