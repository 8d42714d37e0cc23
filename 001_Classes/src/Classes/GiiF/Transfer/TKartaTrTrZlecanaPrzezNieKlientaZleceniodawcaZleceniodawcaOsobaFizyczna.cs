/*
 * Person orderer in the TrZlecanaPrzezNieKlienta branch, with the same layout as the person
 * beneficiary. It holds an OsFizDaneIO element as a TOsobaFizyczna record and an
 * OsFizDanePierwotne wrapper around a choice between full and consolidated data.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;
    using FENLETEC.Classes.GiiF.Wymiana;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/11/7927/")]
    public class TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaFizyczna {
        
        /// <summary>
        /// Each of the two members may be null on its own and is then left out of the XML.
        /// </summary>
        private TOsobaFizyczna osFizDaneIOField;
        
        /// <summary>
        /// Typed as the orderer-specific wrapper, so it cannot take the beneficiary's DanePierwotne
        /// class, even though both have the same shape.
        /// </summary>
        private TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaFizycznaOsFizDanePierwotne osFizDanePierwotneField;
        
        /// <remarks/>
        public TOsobaFizyczna OsFizDaneIO {
            get {
                return this.osFizDaneIOField;
            }
            set {
                this.osFizDaneIOField = value;
            }
        }
        
        /// <remarks/>
        public TKartaTrTrZlecanaPrzezNieKlientaZleceniodawcaZleceniodawcaOsobaFizycznaOsFizDanePierwotne OsFizDanePierwotne {
            get {
                return this.osFizDanePierwotneField;
            }
            set {
                this.osFizDanePierwotneField = value;
            }
        }
    }
}
