/*
 * Maps an anonymous XML type for XmlSerializer with three child elements in declaration order:
 * IdSlPrzedmiotTyp, OpisTypInne and an Adres of type TAdresTERYT.
 */
namespace FENLETEC.Classes.GiiF.Notarialna1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/12/14/11985/")]
    public class TKartaTrPrzedmiot {
        
        /// <summary>
        /// An int has no Specified flag here, so XmlSerializer always writes this element, with 0
        /// when the value was never set.
        /// </summary>
        private int idSlPrzedmiotTypField;
        
        /// <summary>
        /// A null string leaves OpisTypInne out of the output, and a null Adres is left out in the
        /// same way.
        /// </summary>
        private string opisTypInneField;
        
        private TAdresTERYT adresField;
        
        /// <remarks/>
        public int IdSlPrzedmiotTyp {
            get {
                return this.idSlPrzedmiotTypField;
            }
            set {
                this.idSlPrzedmiotTypField = value;
            }
        }
        
        /// <remarks/>
        public string OpisTypInne {
            get {
                return this.opisTypInneField;
            }
            set {
                this.opisTypInneField = value;
            }
        }
        
        /// <remarks/>
        public TAdresTERYT Adres {
            get {
                return this.adresField;
            }
            set {
                this.adresField = value;
            }
        }
    }
}
