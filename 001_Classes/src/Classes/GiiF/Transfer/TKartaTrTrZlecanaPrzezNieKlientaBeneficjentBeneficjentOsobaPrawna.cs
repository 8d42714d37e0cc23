/*
 * Counterpart of the person beneficiary in the TrZlecanaPrzezNieKlienta branch. It holds an
 * OsPrawnaDaneIO element as a TOsobaPrawna record and an OsPrawnaDanePierwotne element that wraps
 * a choice between DanePelne and DaneSkonsolidowane.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Wymiana;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaPrawna {
        
        /// <summary>
        /// Independent of OsPrawnaDanePierwotne, and either one left null is omitted from the XML.
        /// </summary>
        private TOsobaPrawna osPrawnaDaneIOField;
        
        /// <summary>
        /// A wrapper object, so that the chosen DaneSkonsolidowane or DanePelne element is nested
        /// inside an OsPrawnaDanePierwotne element.
        /// </summary>
        private TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaPrawnaOsPrawnaDanePierwotne osPrawnaDanePierwotneField;
        
        /// <remarks/>
        public TOsobaPrawna OsPrawnaDaneIO {
            get {
                return this.osPrawnaDaneIOField;
            }
            set {
                this.osPrawnaDaneIOField = value;
            }
        }
        
        /// <remarks/>
        public TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaPrawnaOsPrawnaDanePierwotne OsPrawnaDanePierwotne {
            get {
                return this.osPrawnaDanePierwotneField;
            }
            set {
                this.osPrawnaDanePierwotneField = value;
            }
        }
    }
}
