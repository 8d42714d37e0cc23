/*
 * Content of the TrZlecanaPrzezNieKlienta element chosen in TKartaTr.Item1. It holds repeated
 * Zleceniodawca and Beneficjent elements, and each of them wraps a single choice of its own.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezNieKlienta {
        
        /// <summary>
        /// Unlike in the TrZlecanaPrzezKlienta branch, the array here is typed and each item
        /// carries its own choice. Every entry is therefore named Zleceniodawca, and the
        /// distinction moves one level down.
        /// </summary>
        private TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca[] zleceniodawcaField;
        
        private TKartaTrTrZlecanaPrzezNieKlientaBeneficjent[] beneficjentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zleceniodawca")]
        public TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca[] Zleceniodawca {
            get {
                return this.zleceniodawcaField;
            }
            set {
                this.zleceniodawcaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Beneficjent")]
        public TKartaTrTrZlecanaPrzezNieKlientaBeneficjent[] Beneficjent {
            get {
                return this.beneficjentField;
            }
            set {
                this.beneficjentField = value;
            }
        }
    }
}
