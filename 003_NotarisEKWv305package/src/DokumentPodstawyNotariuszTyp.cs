#pragma warning disable 1591
namespace NordeZa {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public class DokumentPodstawyNotariuszTyp {
        
        private object itemField;
        
        private object[] itemsField;
        
        private int lpField;
        
        [System.Xml.Serialization.XmlElementAttribute("aktNotarialny", typeof(DokumentAktNotarialnyTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("decyzjaAdministracyjna", typeof(DokumentDecyzjaAdministracyjnaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("innaPodstawa", typeof(DokumentInnaPodstawaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("orzeczenieSadu", typeof(DokumentOrzeczenieSaduTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("podstawaOznaczenia", typeof(DokumentPodstawaOznaczeniaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("numerKW", typeof(NumerKWTypPodstawowy), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("polozenieDokumentu", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int lp {
            get {
                return this.lpField;
            }
            set {
                this.lpField = value;
            }
        }
    }
}
#pragma warning restore 1591
