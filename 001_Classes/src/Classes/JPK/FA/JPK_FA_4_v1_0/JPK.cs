using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.JPK.FA.JPK_FA_4_v1_0
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFaktura
    {
        public JPKFaktura()
        {
            P_16 = false;
            P_17 = false;
            P_18 = false;
            P_18A = false;
            P_19 = false;
            P_19A = "false";
            P_19B = "false";
            P_19C = "false";
            P_20 = false;
            P_21 = false;
            P_21A = "false";
            P_21B = "false";
            P_21C = "false";
            P_22 = false;
            P_23 = false;
            P_106E_2 = false;
            P_106E_3 = false;
            P_106E_3A = "false";
        }

        public TKodWaluty KodWaluty { get; set; }
        [XmlElement(DataType = "date")] public DateTime P_1 { get; set; }
        [XmlElement(DataType = "token")] public string P_2A { get; set; }
        [XmlElement(DataType = "token")] public string P_3A { get; set; }
        [XmlElement(DataType = "token")] public string P_3B { get; set; }
        [XmlElement(DataType = "token")] public string P_3C { get; set; }
        [XmlElement(DataType = "token")] public string P_3D { get; set; }
        public TKodyKrajowUE P_4A { get; set; }
        [XmlIgnore] public bool P_4ASpecified { get; set; }
        public string P_4B { get; set; }
        public TKodyKrajowUE P_5A { get; set; }
        [XmlIgnore] public bool P_5ASpecified { get; set; }
        public string P_5B { get; set; }
        [XmlElement(DataType = "date")] public DateTime P_6 { get; set; }
        [XmlIgnore] public bool P_6Specified { get; set; }
        public decimal P_13_1 { get; set; }
        public decimal P_14_1 { get; set; }
        public decimal P_14_1W { get; set; }
        [XmlIgnore] public bool P_14_1WSpecified { get; set; }
        public decimal P_13_2 { get; set; }
        public decimal P_14_2 { get; set; }
        public decimal P_14_2W { get; set; }
        [XmlIgnore] public bool P_14_2WSpecified { get; set; }
        public decimal P_13_3 { get; set; }
        public decimal P_14_3 { get; set; }
        public decimal P_14_3W { get; set; }
        [XmlIgnore] public bool P_14_3WSpecified { get; set; }
        public decimal P_13_4 { get; set; }
        public decimal P_14_4 { get; set; }
        public decimal P_14_4W { get; set; }
        [XmlIgnore] public bool P_14_4WSpecified { get; set; }
        public decimal P_13_5 { get; set; }
        public decimal P_14_5 { get; set; }
        [XmlIgnore] public bool P_14_5Specified { get; set; }
        public decimal P_13_6 { get; set; }
        [XmlIgnore] public bool P_13_6Specified { get; set; }
        public decimal P_13_7 { get; set; }
        [XmlIgnore] public bool P_13_7Specified { get; set; }
        public decimal P_15 { get; set; }
        public bool P_16 { get; set; }
        public bool P_17 { get; set; }
        public bool P_18 { get; set; }
        public bool P_18A { get; set; }
        public bool P_19 { get; set; }
        [XmlElement(DataType = "token"), System.ComponentModel.DefaultValue("false")] public string P_19A { get; set; }
        [XmlElement(DataType = "token"), System.ComponentModel.DefaultValue("false")] public string P_19B { get; set; }
        [XmlElement(DataType = "token"), System.ComponentModel.DefaultValue("false")] public string P_19C { get; set; }
        public bool P_20 { get; set; }
        [XmlElement(DataType = "token")] public string P_20A { get; set; }
        [XmlElement(DataType = "token")] public string P_20B { get; set; }
        public bool P_21 { get; set; }
        [XmlElement(DataType = "token"), System.ComponentModel.DefaultValue("false")] public string P_21A { get; set; }
        [XmlElement(DataType = "token"), System.ComponentModel.DefaultValue("false")] public string P_21B { get; set; }
        [XmlElement(DataType = "token"), System.ComponentModel.DefaultValue("false")] public string P_21C { get; set; }
        public bool P_22 { get; set; }
        [XmlElement(DataType = "date")] public DateTime P_22A { get; set; }
        public bool ShouldSerializeP_22A()
        {
            return P_22A != default(DateTime);
        }
        [XmlElement(DataType = "token")] public string P_22B { get; set; }
        [XmlElement(DataType = "token")] public string P_22C { get; set; }
        public bool P_23 { get; set; }
        public bool P_106E_2 { get; set; }
        public bool P_106E_3 { get; set; }
        [XmlElement(DataType = "token"), System.ComponentModel.DefaultValue("false")] public string P_106E_3A { get; set; }
        public JPKFakturaRodzajFaktury RodzajFaktury { get; set; }
        [XmlElement(DataType = "token")] public string PrzyczynaKorekty { get; set; }
        [XmlElement(DataType = "token")] public string NrFaKorygowanej { get; set; }
        [XmlElement(DataType = "token")] public string OkresFaKorygowanej { get; set; }
        [XmlElement(DataType = "token")] public string NrFaZaliczkowej { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LiczbaFaktur { get; set; }
        public decimal WartoscFaktur { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaWiersz
    {
        [XmlElement(DataType = "token")] public string P_2B { get; set; }
        [XmlElement(DataType = "token")] public string P_7 { get; set; }
        [XmlElement(DataType = "token")] public string P_8A { get; set; }
        public decimal P_8B { get; set; }
        [XmlIgnore] public bool P_8BSpecified { get; set; }
        public decimal P_9A { get; set; }
        [XmlIgnore] public bool P_9ASpecified { get; set; }
        public decimal P_9B { get; set; }
        [XmlIgnore] public bool P_9BSpecified { get; set; }
        public decimal P_10 { get; set; }
        [XmlIgnore] public bool P_10Specified { get; set; }
        public decimal P_11 { get; set; }
        [XmlIgnore] public bool P_11Specified { get; set; }
        public decimal P_11A { get; set; }
        [XmlIgnore] public bool P_11ASpecified { get; set; }
        public JPKFakturaWierszP_12 P_12 { get; set; }
        [XmlIgnore] public bool P_12Specified { get; set; }
        public decimal P_12_XII { get; set; }
        [XmlIgnore] public bool P_12_XIISpecified { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaWierszCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LiczbaWierszyFaktur { get; set; }
        public decimal WartoscWierszyFaktur { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKZamowienie
    {
        [XmlElement(DataType = "token")] public string P_2AZ { get; set; }
        public decimal WartoscZamowienia { get; set; }
        [XmlElement("ZamowienieWiersz")]public JPKZamowienieZamowienieWiersz[] ZamowienieWiersz { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKZamowienieZamowienieWiersz
    {
        [XmlElement(DataType = "token")] public string P_7Z { get; set; }
        [XmlElement(DataType = "token")] public string P_8AZ { get; set; }
        public decimal P_8BZ { get; set; }
        [XmlIgnore] public bool P_8BZSpecified { get; set; }
        public decimal P_9AZ { get; set; }
        [XmlIgnore] public bool P_9AZSpecified { get; set; }
        public decimal P_11NettoZ { get; set; }
        [XmlIgnore] public bool P_11NettoZSpecified { get; set; }
        public decimal P_11VatZ { get; set; }
        [XmlIgnore] public bool P_11VatZSpecified { get; set; }
        public JPKZamowienieZamowienieWierszP_12Z P_12Z { get; set; }
        [XmlIgnore] public bool P_12ZSpecified { get; set; }
        public decimal P_12Z_XII { get; set; }
        [XmlIgnore] public bool P_12Z_XIISpecified { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKZamowienieCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LiczbaZamowien { get; set; }
        public decimal WartoscZamowien { get; set; }
    }
}
