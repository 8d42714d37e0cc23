#pragma warning disable 1591
namespace NordeZa {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks>
    /// Klient usługi importu wniosków eKW; adres usługi podaje wywołujący (Url).
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ImportWnioskuServiceSoapBinding", Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
    public partial class ImportWnioskuService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public ImportWnioskuService() {
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://ms.gov.pl/ekw/epw/2015/01", ResponseNamespace="http://ms.gov.pl/ekw/epw/2015/01", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("wynik", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Wynik ImportujWniosek([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref string numerWniosku, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] Wniosek wniosek, [System.Xml.Serialization.XmlElementAttribute("dokumentElektroniczny", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] DokumentElektroniczny[] dokumentElektroniczny) {
            object[] results = this.Invoke("ImportujWniosek", new object[] {
                        numerWniosku,
                        wniosek,
                        dokumentElektroniczny});
            numerWniosku = ((string)(results[1]));
            return ((Wynik)(results[0]));
        }
    }
}
#pragma warning restore 1591
