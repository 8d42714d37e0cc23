using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace NordeZa;

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class ZadanieDoWnioskuKomisjiRepTyp {

    private int liczbaPorzadkowaField;

    private object itemField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int liczbaPorzadkowa {
        get {
            return this.liczbaPorzadkowaField;
        }
        set {
            this.liczbaPorzadkowaField = value;
        }
    }

    [XmlElementAttribute("kREPZadanieRodzaj1Typ", typeof(KREPZadanieRodzaj1Typ), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlElementAttribute("kREPZadanieRodzaj2Typ", typeof(KREPZadanieRodzaj2Typ), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DaneWnioskodawcyKomisjiRepTyp {

    private string oznaczenieKomisjiField;

    private string siedzibaKomisjiField;

    private DaneAdresoweTyp adresDoreczeniaField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string oznaczenieKomisji {
        get {
            return this.oznaczenieKomisjiField;
        }
        set {
            this.oznaczenieKomisjiField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string siedzibaKomisji {
        get {
            return this.siedzibaKomisjiField;
        }
        set {
            this.siedzibaKomisjiField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DaneAdresoweTyp adresDoreczenia {
        get {
            return this.adresDoreczeniaField;
        }
        set {
            this.adresDoreczeniaField = value;
        }
    }
}

[XmlIncludeAttribute(typeof(DaneAdresoweTyp))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class SkroconeDaneAdresoweTyp {

    private string ulicaField;

    private string nrDomuField;

    private string nrLokaluField;

    private string miejscowoscField;

    private string kodPocztowyField;

    private string pocztaField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ulica {
        get {
            return this.ulicaField;
        }
        set {
            this.ulicaField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string nrDomu {
        get {
            return this.nrDomuField;
        }
        set {
            this.nrDomuField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string nrLokalu {
        get {
            return this.nrLokaluField;
        }
        set {
            this.nrLokaluField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string miejscowosc {
        get {
            return this.miejscowoscField;
        }
        set {
            this.miejscowoscField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string kodPocztowy {
        get {
            return this.kodPocztowyField;
        }
        set {
            this.kodPocztowyField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string poczta {
        get {
            return this.pocztaField;
        }
        set {
            this.pocztaField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DaneWnioskuKomisjiRepTyp {

    private string typDokumentuField;

    private string sygnaturaDokumentuField;

    private System.DateTime dataSporzadzeniaField;

    private string wystawcaField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string typDokumentu {
        get {
            return this.typDokumentuField;
        }
        set {
            this.typDokumentuField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sygnaturaDokumentu {
        get {
            return this.sygnaturaDokumentuField;
        }
        set {
            this.sygnaturaDokumentuField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime dataSporzadzenia {
        get {
            return this.dataSporzadzeniaField;
        }
        set {
            this.dataSporzadzeniaField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string wystawca {
        get {
            return this.wystawcaField;
        }
        set {
            this.wystawcaField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class NUSZadanieRodzaj3Typ {

    private NUSZadanieRodzaj3TypZawartoscTrescTyp[] ksiegiField;

    [XmlElementAttribute("ksiegi", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NUSZadanieRodzaj3TypZawartoscTrescTyp[] ksiegi {
        get {
            return this.ksiegiField;
        }
        set {
            this.ksiegiField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class NUSZadanieRodzaj3TypZawartoscTrescTyp {

    private NumerKWTyp numerKwField;

    private DzialIVRodzajWpisuNaczelnikaUSTyp dzialIVField;

    private bool dzialIVModyfikowanyField;

    private int lpField;

    public NUSZadanieRodzaj3TypZawartoscTrescTyp() {
        this.dzialIVModyfikowanyField = true;
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NumerKWTyp numerKw {
        get {
            return this.numerKwField;
        }
        set {
            this.numerKwField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DzialIVRodzajWpisuNaczelnikaUSTyp dzialIV {
        get {
            return this.dzialIVField;
        }
        set {
            this.dzialIVField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool dzialIVModyfikowany {
        get {
            return this.dzialIVModyfikowanyField;
        }
        set {
            this.dzialIVModyfikowanyField = value;
        }
    }

    [XmlAttributeAttribute()]
    public int lp {
        get {
            return this.lpField;
        }
        set {
            this.lpField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DzialIVRodzajWpisuNaczelnikaUSTyp {

    private int liczbaPorzadkowaField;

    private object[] itemsField;

    private int lpField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int liczbaPorzadkowa {
        get {
            return this.liczbaPorzadkowaField;
        }
        set {
            this.liczbaPorzadkowaField = value;
        }
    }

    [XmlElementAttribute("daneWierzycieli", typeof(DaneWierzycielaTyp), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlElementAttribute("dzialIVRodzajWpisu1", typeof(DzialIVRozszerzonyNaczelnikaUSTyp), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlElementAttribute("dzialIVRodzajWpisu2", typeof(DzialIVTyp), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlElementAttribute("dzialIVRodzajWpisu3", typeof(DzialIVTypProsty), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [XmlElementAttribute("trescZadania", typeof(string), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }

    [XmlAttributeAttribute()]
    public int lp {
        get {
            return this.lpField;
        }
        set {
            this.lpField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DzialIVRozszerzonyNaczelnikaUSTyp : DzialIVRozszerzonyTyp {

    private DaneHipotekiNaczelnikaUSTyp daneHipotekiField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DaneHipotekiNaczelnikaUSTyp daneHipoteki {
        get {
            return this.daneHipotekiField;
        }
        set {
            this.daneHipotekiField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DaneHipotekiNaczelnikaUSTyp : DaneHipotekiTyp {

    private OznaczenieWierzytelnosciNaczelnikaUSTyp[] oznaczenieWierzytelnosciField;

    [XmlElementAttribute("oznaczenieWierzytelnosci", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OznaczenieWierzytelnosciNaczelnikaUSTyp[] oznaczenieWierzytelnosci {
        get {
            return this.oznaczenieWierzytelnosciField;
        }
        set {
            this.oznaczenieWierzytelnosciField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class OznaczenieWierzytelnosciNaczelnikaUSTyp {

    private string wierzytelnoscField;

    private string stosunekPrawnyField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string wierzytelnosc {
        get {
            return this.wierzytelnoscField;
        }
        set {
            this.wierzytelnoscField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string stosunekPrawny {
        get {
            return this.stosunekPrawnyField;
        }
        set {
            this.stosunekPrawnyField = value;
        }
    }
}

[XmlIncludeAttribute(typeof(DaneHipotekiNaczelnikaUSTyp))]
[XmlIncludeAttribute(typeof(DaneHipotekiNotariuszaTyp))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DaneHipotekiTyp {

    private string rodzajHipotekiField;

    private decimal sumaField;

    private string[] udzialField;

    private string[] hipotekaNaWierzytelnosciHipotecznejField;

    private string[] pierwszenstwoField;

    private string hipotekaLubRoszczenieUprawnioneZpierwszenstwaField;

    private NumerKWTypPodstawowy[] ksiegaWspolobciazonaField;

    private string inneInformacjeField;

    private string numerHipotekiRzhlzField;

    private string walutaField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string rodzajHipoteki {
        get {
            return this.rodzajHipotekiField;
        }
        set {
            this.rodzajHipotekiField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public decimal suma {
        get {
            return this.sumaField;
        }
        set {
            this.sumaField = value;
        }
    }

    [XmlElementAttribute("udzial", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
    public string[] udzial {
        get {
            return this.udzialField;
        }
        set {
            this.udzialField = value;
        }
    }

    [XmlElementAttribute("hipotekaNaWierzytelnosciHipotecznej", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
    public string[] hipotekaNaWierzytelnosciHipotecznej {
        get {
            return this.hipotekaNaWierzytelnosciHipotecznejField;
        }
        set {
            this.hipotekaNaWierzytelnosciHipotecznejField = value;
        }
    }

    [XmlElementAttribute("pierwszenstwo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] pierwszenstwo {
        get {
            return this.pierwszenstwoField;
        }
        set {
            this.pierwszenstwoField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string hipotekaLubRoszczenieUprawnioneZpierwszenstwa {
        get {
            return this.hipotekaLubRoszczenieUprawnioneZpierwszenstwaField;
        }
        set {
            this.hipotekaLubRoszczenieUprawnioneZpierwszenstwaField = value;
        }
    }

    [XmlElementAttribute("ksiegaWspolobciazona", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NumerKWTypPodstawowy[] ksiegaWspolobciazona {
        get {
            return this.ksiegaWspolobciazonaField;
        }
        set {
            this.ksiegaWspolobciazonaField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string inneInformacje {
        get {
            return this.inneInformacjeField;
        }
        set {
            this.inneInformacjeField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string numerHipotekiRzhlz {
        get {
            return this.numerHipotekiRzhlzField;
        }
        set {
            this.numerHipotekiRzhlzField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string waluta {
        get {
            return this.walutaField;
        }
        set {
            this.walutaField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DaneHipotekiNotariuszaTyp : DaneHipotekiTyp {

    private OznaczenieWierzytelnosciNotariuszaTyp[] oznaczenieWierzytelnosciField;

    [XmlElementAttribute("oznaczenieWierzytelnosci", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OznaczenieWierzytelnosciNotariuszaTyp[] oznaczenieWierzytelnosci {
        get {
            return this.oznaczenieWierzytelnosciField;
        }
        set {
            this.oznaczenieWierzytelnosciField = value;
        }
    }
}

[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class OznaczenieWierzytelnosciNotariuszaTyp {

    private string wierzytelnoscField;

    private string stosunekPrawnyField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string wierzytelnosc {
        get {
            return this.wierzytelnoscField;
        }
        set {
            this.wierzytelnoscField = value;
        }
    }

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string stosunekPrawny {
        get {
            return this.stosunekPrawnyField;
        }
        set {
            this.stosunekPrawnyField = value;
        }
    }
}

[XmlIncludeAttribute(typeof(DzialIVRozszerzonyNaczelnikaUSTyp))]
[XmlIncludeAttribute(typeof(DzialIVRozszerzonyNotariuszaTyp))]
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlTypeAttribute(Namespace = "http://ms.gov.pl/ekw/epw/2015/01")]
public partial class DzialIVRozszerzonyTyp {

    private string trescZadaniaField;

    private DaneWierzycielaTyp[] daneWierzycieliField;

    private int lpField;

    [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string trescZadania {
        get {
            return this.trescZadaniaField;
        }
        set {
            this.trescZadaniaField = value;
        }
    }

    [XmlElementAttribute("daneWierzycieli", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DaneWierzycielaTyp[] daneWierzycieli {
        get {
            return this.daneWierzycieliField;
        }
        set {
            this.daneWierzycieliField = value;
        }
    }

    [XmlAttributeAttribute()]
    public int lp {
        get {
            return this.lpField;
        }
        set {
            this.lpField = value;
        }
    }
}
