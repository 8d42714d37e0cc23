/*
 * A single Karta element of the notarial document. It inherits the transaction fields of
 * TTransakcjaTr and adds the subjects of the transaction; AnonymousType means it has no schema
 * type name of its own.
 */
namespace FENLETEC.Classes.GiiF.Notarialna {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/02/20/12196/")]
    public class T2DokumentKarta : TTransakcjaTr {
        
        /// <summary>
        /// Written as repeated DanePrzedmiotu elements with no wrapper; these are the same members
        /// that TKartaTr declares.
        /// </summary>
        private TDanePrzedmiotu[] danePrzedmiotuField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DanePrzedmiotu")]
        public TDanePrzedmiotu[] DanePrzedmiotu {
            get {
                return this.danePrzedmiotuField;
            }
            set {
                this.danePrzedmiotuField = value;
            }
        }
    }
}
