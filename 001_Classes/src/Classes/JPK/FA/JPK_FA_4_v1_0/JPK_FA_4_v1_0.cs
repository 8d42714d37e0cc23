using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.JPK.FA.JPK_FA_4_v1_0
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    [XmlRoot(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/", IsNullable = false)]
    public class JPK
    {
        public TNaglowek Naglowek { get; set; }
        public JPKPodmiot1 Podmiot1 { get; set; }
        [XmlElement("Faktura")] public JPKFaktura[] Faktura { get; set; }
        public JPKFakturaCtrl FakturaCtrl { get; set; }
        [XmlElement("FakturaWiersz")] public JPKFakturaWiersz[] FakturaWiersz { get; set; }
        public JPKFakturaWierszCtrl FakturaWierszCtrl { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public sbyte CelZlozenia { get; set; }
        public DateTime DataWytworzeniaJPK { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataOd { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataDo { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class TNaglowekKodFormularza
    {
        public TNaglowekKodFormularza()
        {
            kodSystemowy = "JPK_FA (4)";
            wersjaSchemy = "1-0";
            Value = "JPK_FA";
        }

        [XmlAttribute] public string kodSystemowy { get; set; }
        [XmlAttribute] public string wersjaSchemy { get; set; }
        [XmlText] public string Value { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKPodmiot1
    {
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }
        [XmlElement("AdresPodmiotu", typeof(TAdresPolski1))] public object Item { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej
    {
        [XmlElement("NIP", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        public string PelnaNazwa { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        NIP,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "TAdresPolski1", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TAdresPolski1
    {
        public TKodKraju KodKraju { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string Gmina { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Miejscowosc { get; set; }
        public string KodPocztowy { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public enum TKodKraju
    {
        PL,
        DE,
        CZ,
        UA,
        GB,
        US,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public enum TKodUS
    {
        [XmlEnum("0202")] Item0202,
        [XmlEnum("1206")] Item1206,
        [XmlEnum("1208")] Item1208,
        [XmlEnum("1471")] Item1471,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum TKodWaluty
    {
        PLN,
        EUR,
        USD,
        CHF,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum TKodyKrajowUE
    {
        AT, BE, BG, CY, CZ, DE, DK, EE, EL, ES, FI, FR, HR, HU, IE, IT, LT, LU, LV, MT, NL, PL, PT, RO, SE, SI, SK, XI,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum JPKFakturaRodzajFaktury
    {
        VAT,
        KOREKTA,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum JPKFakturaWierszP_12
    {
        [XmlEnum("23")] Item23,
        [XmlEnum("22")] Item22,
        [XmlEnum("7")] Item7,
        [XmlEnum("0")] Item0,
        zw,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(AnonymousType = true, Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum JPKZamowienieZamowienieWierszP_12Z
    {
        [XmlEnum("23")] Item23,
        [XmlEnum("22")] Item22,
        [XmlEnum("7")] Item7,
        [XmlEnum("0")] Item0,
        zw,
    }
}
