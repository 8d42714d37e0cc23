/*
 * OsobaPrawna orderer in the TrZlecanaPrzezNieKlienta branch, with the same layout as its
 * beneficiary counterpart. It holds an OsPrawnaDaneIO element as a TOsobaPrawna record and an
 * OsPrawnaDanePierwotne wrapper around a choice between full and consolidated data.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Wymiana;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaPrawna {
        
        /// <summary>
        /// Independent of OsPrawnaDanePierwotne, and either one left null is omitted from the
        /// output.
        /// </summary>
        private TOsobaPrawna osPrawnaDaneIOField;
        
        /// <summary>
        /// Typed as the orderer-specific wrapper, so the beneficiary's DanePierwotne class of the
        /// same shape cannot be assigned here.
        /// </summary>
        private TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaPrawnaOsPrawnaDanePierwotne osPrawnaDanePierwotneField;
        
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
        public TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaPrawnaOsPrawnaDanePierwotne OsPrawnaDanePierwotne {
            get {
                return this.osPrawnaDanePierwotneField;
            }
            set {
                this.osPrawnaDanePierwotneField = value;
            }
        }
    }
}
