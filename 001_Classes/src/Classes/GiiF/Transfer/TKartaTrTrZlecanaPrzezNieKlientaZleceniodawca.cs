/*
 * Single orderer choice in the TrZlecanaPrzezNieKlienta branch. Item is a TDaneSkonsolidowane or
 * one of the OsobaFizyczna and OsobaPrawna wrappers, and its runtime type picks
 * ZleceniodawcaDaneSkonsolidowane, ZleceniodawcaOsobaFizyczna or ZleceniodawcaOsobaPrawna.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca {
        
        /// <summary>
        /// Consolidated data appears directly here as a third option, unlike on the beneficiary
        /// side, where it appears only inside DanePierwotne.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaDaneSkonsolidowane", typeof(TDaneSkonsolidowane))]
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaOsobaFizyczna", typeof(TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaFizyczna))]
        [System.Xml.Serialization.XmlElementAttribute("ZleceniodawcaOsobaPrawna", typeof(TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaPrawna))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
