/*
 * Consolidated party data: a name plus the address as one free-text string. The choice classes
 * below offer it as an alternative to the structured person records.
 */
namespace FENLETEC.Classes.GiiF.Transfer {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/")]
    public class TDaneSkonsolidowane {
        
        private string nazwaField;
        
        /// <summary>
        /// Address kept as a single unstructured string, unlike the element-by-element layout of
        /// TAdresUproszczony.
        /// </summary>
        private string daneAdresoweField;
        
        /// <remarks/>
        public string Nazwa {
            get {
                return this.nazwaField;
            }
            set {
                this.nazwaField = value;
            }
        }
        
        /// <remarks/>
        public string DaneAdresowe {
            get {
                return this.daneAdresoweField;
            }
            set {
                this.daneAdresoweField = value;
            }
        }
    }
}
