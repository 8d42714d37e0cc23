using System.Diagnostics;
using System.Xml.Serialization;
namespace NordeZa {


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
public partial class ZadanieDoWnioskuNotariuszaTyp {
    
    private int liczbaPorzadkowaField;
    
    private object itemField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int liczbaPorzadkowa {
        get {
            return this.liczbaPorzadkowaField;
        }
        set {
            this.liczbaPorzadkowaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj1", typeof(NotZadanieRodzaj1Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj2", typeof(NotZadanieRodzaj2Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj3", typeof(NotZadanieRodzaj3Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj4", typeof(NotZadanieRodzaj4Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj5", typeof(NotZadanieRodzaj5Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj6", typeof(NotZadanieRodzaj6Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("notZadanieRodzaj7", typeof(NotZadanieRodzaj7Typ), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
public partial class UczestnikPostepowaniaNotariuszTyp {
    
    private object itemField;
    
    private DaneAdresoweTyp adresDoreczeniaField;
    
    private PozwoleniaTyp pozwoleniaTypField;
    
    private PelnomocnikPostepowaniaTyp[] danePelnomocnikowField;
    
    private int lpField;
    
    [System.Xml.Serialization.XmlElementAttribute("daneInstytucji", typeof(DaneInstytucjiTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("daneOsobowe", typeof(PelneDaneOsoboweTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DaneAdresoweTyp adresDoreczenia {
        get {
            return this.adresDoreczeniaField;
        }
        set {
            this.adresDoreczeniaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PozwoleniaTyp pozwoleniaTyp {
        get {
            return this.pozwoleniaTypField;
        }
        set {
            this.pozwoleniaTypField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("danePelnomocnikow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PelnomocnikPostepowaniaTyp[] danePelnomocnikow {
        get {
            return this.danePelnomocnikowField;
        }
        set {
            this.danePelnomocnikowField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
public partial class PozwoleniaTyp {
    
    private object[] itemsField;
    
    private ItemsChoiceType1[] itemsElementNameField;
    
    [System.Xml.Serialization.XmlElementAttribute("nazwaKonta", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("otrzymywanieZawiadomienOWpisieDrogaElektroniczna", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("zrzeczeniePrawaDoOtrzymywaniaZawiadomienaOWpisie", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemsChoiceType1[] ItemsElementName {
        get {
            return this.itemsElementNameField;
        }
        set {
            this.itemsElementNameField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
public partial class WnioskodawcaPostepowaniaPozwoleniaTyp {
    
    private object itemField;
    
    private DaneAdresoweTyp adresDoreczeniaField;
    
    private PelnomocnikPostepowaniaTyp[] danePelnomocnikowField;
    
    private PozwoleniaTyp pozwoleniaTypField;
    
    private int lpField;
    
    [System.Xml.Serialization.XmlElementAttribute("daneInstytucji", typeof(DaneInstytucjiTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("daneOsobowe", typeof(PelneDaneOsoboweTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DaneAdresoweTyp adresDoreczenia {
        get {
            return this.adresDoreczeniaField;
        }
        set {
            this.adresDoreczeniaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("danePelnomocnikow", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PelnomocnikPostepowaniaTyp[] danePelnomocnikow {
        get {
            return this.danePelnomocnikowField;
        }
        set {
            this.danePelnomocnikowField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PozwoleniaTyp pozwoleniaTyp {
        get {
            return this.pozwoleniaTypField;
        }
        set {
            this.pozwoleniaTypField = value;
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
public partial class NaglowekWnioskuNotariuszaTyp {
    
    private string nazwaWnioskuField;
    
    private DaneNotariuszaTyp daneNotariuszaField;
    
    private DaneAktuNotarialnegoTyp daneAktuNotarialnegoField;
    
    private InformacjeOOplacieTyp daneOOplacieNotariuszField;
    
    private WnioskodawcaPostepowaniaPozwoleniaTyp[] wnioskodawcyNotariuszaField;
    
    private UczestnikPostepowaniaNotariuszTyp[] uczestnicyPostepowaniaNotariuszaField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string nazwaWniosku {
        get {
            return this.nazwaWnioskuField;
        }
        set {
            this.nazwaWnioskuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DaneNotariuszaTyp daneNotariusza {
        get {
            return this.daneNotariuszaField;
        }
        set {
            this.daneNotariuszaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DaneAktuNotarialnegoTyp daneAktuNotarialnego {
        get {
            return this.daneAktuNotarialnegoField;
        }
        set {
            this.daneAktuNotarialnegoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public InformacjeOOplacieTyp daneOOplacieNotariusz {
        get {
            return this.daneOOplacieNotariuszField;
        }
        set {
            this.daneOOplacieNotariuszField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("wnioskowawcaPostepowania", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public WnioskodawcaPostepowaniaPozwoleniaTyp[] wnioskodawcyNotariusza {
        get {
            return this.wnioskodawcyNotariuszaField;
        }
        set {
            this.wnioskodawcyNotariuszaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("uczestnikPostepowania", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public UczestnikPostepowaniaNotariuszTyp[] uczestnicyPostepowaniaNotariusza {
        get {
            return this.uczestnicyPostepowaniaNotariuszaField;
        }
        set {
            this.uczestnicyPostepowaniaNotariuszaField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class WniosekPostepowaniaWieczystoksiegowegoTypWniosekKomornika {
    
    private NaglowekWnioskuKomornikaTyp naglowekWnioskuField;
    
    private ZadanieDoWnioskuKomornikaTyp[] zadaniaDoWnioskuField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NaglowekWnioskuKomornikaTyp naglowekWniosku {
        get {
            return this.naglowekWnioskuField;
        }
        set {
            this.naglowekWnioskuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zadaniaDoWniosku", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ZadanieDoWnioskuKomornikaTyp[] zadaniaDoWniosku {
        get {
            return this.zadaniaDoWnioskuField;
        }
        set {
            this.zadaniaDoWnioskuField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class WniosekPostepowaniaWieczystoksiegowegoTypWniosekNaczelnikaUS {
    
    private NaglowekWnioskuNaczelnikaUSTyp naglowekWnioskuField;
    
    private ZadanieDoWnioskuNaczelnikaUSTyp[] zadaniaDoWnioskuField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NaglowekWnioskuNaczelnikaUSTyp naglowekWniosku {
        get {
            return this.naglowekWnioskuField;
        }
        set {
            this.naglowekWnioskuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zadaniaDoWniosku", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ZadanieDoWnioskuNaczelnikaUSTyp[] zadaniaDoWniosku {
        get {
            return this.zadaniaDoWnioskuField;
        }
        set {
            this.zadaniaDoWnioskuField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class WniosekPostepowaniaWieczystoksiegowegoTypWniosekNotariusza {
    
    private NaglowekWnioskuNotariuszaTyp naglowekWnioskuField;
    
    private ZadanieDoWnioskuNotariuszaTyp[] zadaniaDoWnioskuField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public NaglowekWnioskuNotariuszaTyp naglowekWniosku {
        get {
            return this.naglowekWnioskuField;
        }
        set {
            this.naglowekWnioskuField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zadaniaDoWniosku", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ZadanieDoWnioskuNotariuszaTyp[] zadaniaDoWniosku {
        get {
            return this.zadaniaDoWnioskuField;
        }
        set {
            this.zadaniaDoWnioskuField = value;
        }
    }
}

}
namespace NordeZa
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;
    using Microsoft.VisualBasic;

    public class DokumentPodstawowyRozszerzony
    {
        string lp;
        string rodzaj;
        string nazwa;
        string dane;
        string polozenie;


        DokumentPodstawyNotariuszTyp dokument;




        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }

        public string Rodzaj
        {
            get { return rodzaj; }
            set { rodzaj = value; }
        }

        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }

        public string Dane
        {
            get { return dane; }
            set { dane = value; }
        }

        public string Polozenie
        {
            get { return polozenie; }
            set { polozenie = value; }
        }

        




        public DokumentPodstawyNotariuszTyp Dokument
        {
            get { return dokument; }
        }



        public DokumentPodstawowyRozszerzony(DokumentPodstawyNotariuszTyp _dokument)
        {
            dokument = _dokument;
            Wczytaj();
        }

        void Wczytaj()
        {
            if (dokument != null)
            {
                lp = dokument.lp.ToString();
                if (dokument.Items != null)
                {
                    if (dokument.Items.Count() > 1)
                    {
                        foreach (object item in dokument.Items)
                        {
                            if (item is string)
                            {
                                polozenie = polozenie + ((string)item);
                            }

                            if (item is NumerKWTypPodstawowy)
                            {
                                if ((((NumerKWTypPodstawowy)item).kodWydzialu != null) && (((NumerKWTypPodstawowy)item).kodWydzialu != ""))
                                {
                                    polozenie = polozenie + Helpers.GetKWNString((NumerKWTypPodstawowy)item);
                                }
                            }
                        }
                    }
                }


                if (dokument.Item is DokumentAktNotarialnyTyp)
                {
                    DokumentAktNotarialnyTyp aktTyp = (DokumentAktNotarialnyTyp)dokument.Item;
                    rodzaj = "AKT NOTARIALNY";
                    nazwa = aktTyp.tytulAktu;
                    dane = aktTyp.numerRepA;
                }



                if (dokument.Item is DokumentInnaPodstawaTyp)
                {
                    DokumentInnaPodstawaTyp aktTyp = (DokumentInnaPodstawaTyp)dokument.Item;
                    rodzaj = "INNA PODSTAWA";
                    nazwa = aktTyp.wskazaniePodstawy;
                    dane = aktTyp.sygnatura;
                }

                if (dokument.Item is DokumentOrzeczenieSaduTyp)
                {
                    DokumentOrzeczenieSaduTyp aktTyp = (DokumentOrzeczenieSaduTyp)dokument.Item;
                    rodzaj = "ORZECZENIE SĄDU";
                    nazwa = aktTyp.rodzajOrzeczenia;
                    dane = aktTyp.sygnaturaAkt;
                }



                if (dokument.Item is DokumentPodstawaOznaczeniaTyp)
                {
                    DokumentPodstawaOznaczeniaTyp aktTyp = (DokumentPodstawaOznaczeniaTyp)dokument.Item;
                    rodzaj = "PODSTAWA OZNACZENIA";
                    nazwa = aktTyp.podstawaOznaczeniaNazwa;
                    dane = aktTyp.nazwaOrganu;
                }


                if (dokument.Item is DokumentDecyzjaAdministracyjnaTyp)
                {
                    DokumentDecyzjaAdministracyjnaTyp aktTyp = (DokumentDecyzjaAdministracyjnaTyp)dokument.Item;
                    rodzaj = "DECYZJA ADMINISTRACYJNA";
                    nazwa = aktTyp.rodzajDecyzji;
                    dane = aktTyp.numerDecyzji + " " + aktTyp.oznaczenieOrganu;
                }

            }


        }



    }



    public class NieruchomoscOdlaczanaTypRozszerzony
    {
        string lp;
        string typ;
        string opis;
        string dzial="O-I";

        NieruchomoscOdlaczanaTyp nieruchomosc;




        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }


        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }

        public string Opis
        {
            get { return opis; }
            set { opis = value; }
        }


        public string Dzial
        {
            get { return dzial; }
            set { dzial = value; }
        }



        public NieruchomoscOdlaczanaTyp Nieruchomosc
        {
            get { return nieruchomosc; }
        }



        public NieruchomoscOdlaczanaTypRozszerzony(NieruchomoscOdlaczanaTyp _nieruchomosc)
        {
            nieruchomosc = _nieruchomosc;
            WczytajDane();
        }

        void WczytajDane()
        {
            if (nieruchomosc!=null)
            {
                lp = nieruchomosc.lp.ToString();
                opis = nieruchomosc.opisNieruchomosci;

                if (nieruchomosc.Item is int)
                {
                    typ = "zakładanej bieżącym wnioskiem w żądaniu numer:" + ((int)nieruchomosc.Item).ToString();
                }

                if (nieruchomosc.Item is NumerKWTyp)
                {
                    typ = "w ksiedze wieczystej:" + Helpers.GetKWNString((NumerKWTyp)nieruchomosc.Item);
                }

                if (nieruchomosc.Item is PozycjaDzKWTyp)
                {
                    typ = "zakładanej we wniosku numer:" + Helpers.GetKWNString((PozycjaDzKWTyp)nieruchomosc.Item);
                }

            }


        }


    }
}
