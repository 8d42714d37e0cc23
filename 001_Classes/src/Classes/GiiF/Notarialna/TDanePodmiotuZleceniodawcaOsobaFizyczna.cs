/*
 * Principal who is a natural person: that person's own data plus any number of authorised persons
 * acting for them. The serializer writes the person first and then the authorised persons as
 * repeated elements.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public class TDanePodmiotuZleceniodawcaOsobaFizyczna {
        
        /// <summary>
        /// Written as a single OsobaFizyczna child element; a null value omits it.
        /// </summary>
        private TOsobaFizyczna osobaFizycznaField;
        
        /// <summary>
        /// Each item becomes its own OsFizycznaOsobaUpowazniona element with no wrapper; a null
        /// array writes none.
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
