/*
 * Content of the TrZlecanaPrzezKlienta element chosen in TKartaTr.Item1. It holds a list of
 * Zleceniodawca entries and a list of Beneficjent entries, both written as repeated elements with
 * no wrapper.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezKlienta {
        
        /// <summary>
        /// Mixed array. Each entry's runtime type picks its element name: the OsobaFizyczna class
        /// becomes ZleceniodawcaOsobaFizyczna and the OsobaPrawna class becomes
        /// ZleceniodawcaOsobaPrawna. Both kinds may therefore share one array in any order, which
        /// is kept on reading.
        /// </summary>
        private object[] itemsField;
        
        private TKartaTrTrZlecanaPrzezKlientaBeneficjent[] beneficjentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaOsobaFizyczna", typeof(TKartaTrTrZlecanaPrzezKlientaZleceniodawcaOsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaOsobaPrawna", typeof(TKartaTrTrZlecanaPrzezKlientaZleceniodawcaOsobaPrawna))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Beneficjent")]
        public TKartaTrTrZlecanaPrzezKlientaBeneficjent[] Beneficjent {
            get {
                return this.beneficjentField;
            }
            set {
                this.beneficjentField = value;
            }
        }
    }
}
