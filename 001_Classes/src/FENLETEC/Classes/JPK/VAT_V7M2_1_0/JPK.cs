using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.JPK.VAT_V7M2_1_0
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/", IsNullable = false)]
    public class JPK
    {
        public TNaglowek Naglowek { get; set; }
        public JPKPodmiot1 Podmiot1 { get; set; }
        public JPKDeklaracja Deklaracja { get; set; }
        public JPKEwidencja Ewidencja { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        public sbyte WariantFormularza { get; set; }
        public DateTime DataWytworzeniaJPK { get; set; }
        public string NazwaSystemu { get; set; }
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        [XmlElement(DataType = "gYear")] public string Rok { get; set; }
        public sbyte Miesiac { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TNaglowekKodFormularza
    {
        public TNaglowekKodFormularza()
        {
            kodSystemowy = "JPK_V7M (2)";
            wersjaSchemy = "1-0E";
            Value = "JPK_VAT";
        }

        [XmlAttribute] public string kodSystemowy { get; set; }
        [XmlAttribute] public string wersjaSchemy { get; set; }
        [XmlText] public string Value { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TNaglowekCelZlozenia
    {
        public TNaglowekCelZlozenia()
        {
            poz = "P_7";
        }

        [XmlAttribute] public string poz { get; set; }
        [XmlText] public sbyte Value { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKPodmiot1
    {
        [XmlElement("OsobaNiefizyczna", typeof(TPodmiotDowolnyBezAdresuOsobaNiefizyczna))] public object Item { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class TPodmiotDowolnyBezAdresuOsobaNiefizyczna
    {
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")] public string NIP { get; set; }
        [XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/")] public string PelnaNazwa { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKDeklaracja
    {
        public JPKDeklaracjaNaglowek Naglowek { get; set; }
        public JPKDeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        public decimal Pouczenia { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKDeklaracjaNaglowek
    {
        public JPKDeklaracjaNaglowekKodFormularzaDekl KodFormularzaDekl { get; set; }
        public sbyte WariantFormularzaDekl { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKDeklaracjaNaglowekKodFormularzaDekl
    {
        public JPKDeklaracjaNaglowekKodFormularzaDekl()
        {
            kodSystemowy = "VAT-7 (22)";
            kodPodatku = "VAT";
            rodzajZobowiazania = "Z";
            wersjaSchemy = "1-0E";
            Value = "VAT-7";
        }

        [XmlAttribute] public string kodSystemowy { get; set; }
        [XmlAttribute] public string kodPodatku { get; set; }
        [XmlAttribute] public string rodzajZobowiazania { get; set; }
        [XmlAttribute] public string wersjaSchemy { get; set; }
        [XmlText] public string Value { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKDeklaracjaPozycjeSzczegolowe
    {
        [XmlElement(DataType = "integer")] public string P_10 { get; set; }
        [XmlElement(DataType = "integer")] public string P_11 { get; set; }
        [XmlElement(DataType = "integer")] public string P_12 { get; set; }
        [XmlElement(DataType = "integer")] public string P_13 { get; set; }
        [XmlElement(DataType = "integer")] public string P_14 { get; set; }
        [XmlElement(DataType = "integer")] public string P_15 { get; set; }
        [XmlElement(DataType = "integer")] public string P_16 { get; set; }
        [XmlElement(DataType = "integer")] public string P_17 { get; set; }
        [XmlElement(DataType = "integer")] public string P_18 { get; set; }
        [XmlElement(DataType = "integer")] public string P_19 { get; set; }
        [XmlElement(DataType = "integer")] public string P_20 { get; set; }
        [XmlElement(DataType = "integer")] public string P_21 { get; set; }
        [XmlElement(DataType = "integer")] public string P_22 { get; set; }
        [XmlElement(DataType = "integer")] public string P_23 { get; set; }
        [XmlElement(DataType = "integer")] public string P_24 { get; set; }
        [XmlElement(DataType = "integer")] public string P_25 { get; set; }
        [XmlElement(DataType = "integer")] public string P_26 { get; set; }
        [XmlElement(DataType = "integer")] public string P_27 { get; set; }
        [XmlElement(DataType = "integer")] public string P_28 { get; set; }
        [XmlElement(DataType = "integer")] public string P_29 { get; set; }
        [XmlElement(DataType = "integer")] public string P_30 { get; set; }
        [XmlElement(DataType = "integer")] public string P_31 { get; set; }
        [XmlElement(DataType = "integer")] public string P_32 { get; set; }
        [XmlElement(DataType = "integer")] public string P_33 { get; set; }
        [XmlElement(DataType = "integer")] public string P_34 { get; set; }
        [XmlElement(DataType = "integer")] public string P_35 { get; set; }
        [XmlElement(DataType = "integer")] public string P_36 { get; set; }
        [XmlElement(DataType = "integer")] public string P_37 { get; set; }
        [XmlElement(DataType = "integer")] public string P_38 { get; set; }
        [XmlElement(DataType = "integer")] public string P_39 { get; set; }
        [XmlElement(DataType = "integer")] public string P_40 { get; set; }
        [XmlElement(DataType = "integer")] public string P_41 { get; set; }
        [XmlElement(DataType = "integer")] public string P_42 { get; set; }
        [XmlElement(DataType = "integer")] public string P_43 { get; set; }
        [XmlElement(DataType = "integer")] public string P_44 { get; set; }
        [XmlElement(DataType = "integer")] public string P_45 { get; set; }
        [XmlElement(DataType = "integer")] public string P_46 { get; set; }
        [XmlElement(DataType = "integer")] public string P_47 { get; set; }
        [XmlElement(DataType = "integer")] public string P_48 { get; set; }
        [XmlElement(DataType = "integer")] public string P_49 { get; set; }
        [XmlElement(DataType = "integer")] public string P_50 { get; set; }
        [XmlElement(DataType = "integer")] public string P_51 { get; set; }
        [XmlElement(DataType = "integer")] public string P_52 { get; set; }
        [XmlElement(DataType = "integer")] public string P_53 { get; set; }
        [XmlElement(DataType = "integer")] public string P_54 { get; set; }
        [XmlElement("P_540", typeof(sbyte))]
        [XmlChoiceIdentifier("ItemElementName")]
        public sbyte Item { get; set; }
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        public sbyte P_59 { get; set; }
        [XmlElement(DataType = "integer")] public string P_60 { get; set; }
        public string P_61 { get; set; }
        [XmlElement(DataType = "integer")] public string P_62 { get; set; }
        public sbyte P_63 { get; set; }
        public sbyte P_64 { get; set; }
        public sbyte P_65 { get; set; }
        public sbyte P_66 { get; set; }
        public sbyte P_660 { get; set; }
        public sbyte P_67 { get; set; }
        [XmlElement(DataType = "integer")] public string P_68 { get; set; }
        [XmlElement(DataType = "integer")] public string P_69 { get; set; }
        public string P_ORDZU { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        P_540,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencja
    {
        [XmlElement("SprzedazWiersz")] public JPKEwidencjaSprzedazWiersz[] SprzedazWiersz { get; set; }
        public JPKEwidencjaSprzedazCtrl SprzedazCtrl { get; set; }
        public JPKEwidencjaZakupCtrl ZakupCtrl { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencjaSprzedazWiersz
    {
        [XmlElement(DataType = "positiveInteger")] public string LpSprzedazy { get; set; }
        public string NrKontrahenta { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string DowodSprzedazy { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataWystawienia { get; set; }
        [XmlElement(DataType = "date")] public DateTime DataSprzedazy { get; set; }
        [XmlIgnore] public bool DataSprzedazySpecified { get; set; }
        public TDowoduSprzedazy TypDokumentu { get; set; }
        [XmlIgnore] public bool TypDokumentuSpecified { get; set; }
        public sbyte GTU_12 { get; set; }
        [XmlIgnore] public bool GTU_12Specified { get; set; }
        public sbyte KorektaPodstawyOpodt { get; set; }
        [XmlIgnore] public bool KorektaPodstawyOpodtSpecified { get; set; }
        [XmlElement("TerminPlatnosci", typeof(DateTime), DataType = "date")]
        [XmlElement("DataZaplaty", typeof(DateTime), DataType = "date")]
        [XmlChoiceIdentifier("ItemElementName")]
        public DateTime Item { get; set; }
        [XmlIgnore] public bool ItemSpecified { get; set; }
        [XmlIgnore] public ItemChoiceType1 ItemElementName { get; set; }
        [XmlIgnore] public bool ItemElementNameSpecified { get; set; }
        public decimal K_19 { get; set; }
        public decimal K_20 { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        TerminPlatnosci,
        DataZaplaty,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public enum TDowoduSprzedazy
    {
        RO,
        WEW,
        FP,
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencjaSprzedazCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LiczbaWierszySprzedazy { get; set; }
        public decimal PodatekNalezny { get; set; }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/12/27/11148/")]
    public class JPKEwidencjaZakupCtrl
    {
        [XmlElement(DataType = "nonNegativeInteger")] public string LiczbaWierszyZakupow { get; set; }
        public decimal PodatekNaliczony { get; set; }
    }
}
