/*
 * Maps an anonymous XML type for XmlSerializer: one OsobaFizyczna element, then zero or more
 * OsFizycznaOsobaUpowazniona elements, written in declaration order.
 */
namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    public class TKartaTrDanePodmiotuZleceniodawcaOsobaFizyczna {
        
        /// <summary>
        /// A null reference leaves the OsobaFizyczna element out of the output, because no
        /// IsNullable is set.
        /// </summary>
        private TOsobaFizyczna osobaFizycznaField;
        
        /// <summary>
        /// Because XmlElement is on the array, the items become repeated OsFizycznaOsobaUpowazniona
        /// siblings with no wrapping element. A null array writes none of them.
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
