/*
 * Counterpart of the OsobaFizyczna entry in the TrZlecanaPrzezKlienta list. It holds one
 * TOsobaPrawna record plus repeated OsPrawnaOsobaUpowazniona elements.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Wymiana;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezKlientaZleceniodawcaOsobaPrawna {
        
        /// <summary>
        /// Written as a single OsobaPrawna child element, and omitted from the output when null.
        /// </summary>
        private TOsobaPrawna osobaPrawnaField;
        
        /// <summary>
        /// The entries reuse TOsobaFizycznaUpowazniona, the same type as in the OsobaFizyczna
        /// variant. Each one is written as a separate OsPrawnaOsobaUpowazniona sibling, and a null
        /// array writes none.
        /// </summary>
        private TOsobaFizycznaUpowazniona[] osPrawnaOsobaUpowaznionaField;
        
        /// <remarks/>
        public TOsobaPrawna OsobaPrawna {
            get {
                return this.osobaPrawnaField;
            }
            set {
                this.osobaPrawnaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsPrawnaOsobaUpowazniona")]
        public TOsobaFizycznaUpowazniona[] OsPrawnaOsobaUpowazniona {
            get {
                return this.osPrawnaOsobaUpowaznionaField;
            }
            set {
                this.osPrawnaOsobaUpowaznionaField = value;
            }
        }
    }
}
