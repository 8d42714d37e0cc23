/*
 * Choice holder for OsPrawnaDanePierwotne. Item is either a TDaneSkonsolidowane, written as
 * DaneSkonsolidowane, or a TOsPrawnaUproszczona, written as DanePelne, as picked by its runtime
 * type.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaPrawnaOsPrawnaDanePierwotne {
        
        /// <summary>
        /// The element names match the person variant, but DanePelne carries TOsPrawnaUproszczona
        /// here, so the two holder classes cannot be swapped.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DaneSkonsolidowane", typeof(TDaneSkonsolidowane))]
        [System.Xml.Serialization.XmlElementAttribute("DanePelne", typeof(TOsPrawnaUproszczona))]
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
