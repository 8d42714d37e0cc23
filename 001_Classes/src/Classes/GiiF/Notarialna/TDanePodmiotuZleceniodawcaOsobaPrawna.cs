/*
 * Principal that is a legal person, with any number of authorised natural persons. It has the same
 * layout as the natural-person principal, but the main entry is a legal-person type.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public class TDanePodmiotuZleceniodawcaOsobaPrawna {
        
        /// <summary>
        /// Typed as the anonymous subclass of TOsobaPrawna, so a plain TOsobaPrawna instance cannot
        /// be assigned here.
        /// </summary>
        private TDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna osobaPrawnaField;
        
        /// <summary>
        /// Authorised persons are natural persons, written as repeated OsPrawnaOsobaUpowazniona
        /// elements with no wrapper.
        /// </summary>
        private TOsobaFizycznaUpowazniona[] osPrawnaOsobaUpowaznionaField;
        
        /// <remarks/>
        public TDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna OsobaPrawna {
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
