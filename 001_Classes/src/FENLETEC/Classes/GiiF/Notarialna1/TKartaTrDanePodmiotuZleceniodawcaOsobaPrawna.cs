/*
 * Maps an anonymous XML type for XmlSerializer: one OsobaPrawna element, then zero or more
 * OsPrawnaOsobaUpowazniona elements, in declaration order.
 */
namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    public class TKartaTrDanePodmiotuZleceniodawcaOsobaPrawna {
        
        /// <summary>
        /// Its type is a nested anonymous class, not a shared person type. A null value leaves the
        /// element out.
        /// </summary>
        private TKartaTrDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna osobaPrawnaField;
        
        /// <summary>
        /// Reuses TOsobaFizycznaUpowazniona, as the OsobaFizyczna counterpart does. The items are
        /// written as repeated OsPrawnaOsobaUpowazniona siblings with no wrapper, and a null array
        /// writes none.
        /// </summary>
        private TOsobaFizycznaUpowazniona[] osPrawnaOsobaUpowaznionaField;
        
        /// <remarks/>
        public TKartaTrDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna OsobaPrawna {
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
