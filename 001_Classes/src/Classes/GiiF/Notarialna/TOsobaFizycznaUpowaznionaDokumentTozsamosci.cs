/*
 * Identity document of an authorised person, with the same two string fields as the natural
 * person's document. It is a separate anonymous type, so values of one cannot be assigned to the
 * other.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TOsobaFizycznaUpowaznionaDokumentTozsamosci {
        
        /// <summary>
        /// Document kind code; no format is checked here.
        /// </summary>
        private string rodzajDokumentuField;
        
        /// <summary>
        /// Series and number, written as given, including any spaces.
        /// </summary>
        private string seriaINumerDokumentuField;
        
        /// <remarks/>
        public string RodzajDokumentu {
            get {
                return this.rodzajDokumentuField;
            }
            set {
                this.rodzajDokumentuField = value;
            }
        }
        
        /// <remarks/>
        public string SeriaINumerDokumentu {
            get {
                return this.seriaINumerDokumentuField;
            }
            set {
                this.seriaINumerDokumentuField = value;
            }
        }
    }
}
