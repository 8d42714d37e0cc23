using System.Xml.Serialization;
namespace NordeZa;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ms.gov.pl/ekw/epw/2015/01")]
public class NotZadanieRodzaj1Podtyp1Typ {
    
    private string stanWCzasieZalozeniaKWField;
    
    private OznaczenieWydzialu oznaczenieWydzialuField;
    
    private bool polozeniaDzialekPosiadaField;
    
    private PolozenieDzialkiTyp[] polozeniaDzialekField;
    
    private object[] itemsField;
    
    private object[] items1Field;
    
    private bool dzialIOModyfikowanyField;
    
    private object[] items2Field;
    
    private object[] items3Field;
    
    private object[] items4Field;
    
    private bool dzialIIModyfikowanyField;
    
    private object[] items5Field;
    
    private object[] items6Field;
    
    public NotZadanieRodzaj1Podtyp1Typ() {
        this.polozeniaDzialekPosiadaField = true;
        this.dzialIOModyfikowanyField = true;
        this.dzialIIModyfikowanyField = true;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string stanWCzasieZalozeniaKW {
        get {
            return this.stanWCzasieZalozeniaKWField;
        }
        set {
            this.stanWCzasieZalozeniaKWField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public OznaczenieWydzialu oznaczenieWydzialu {
        get {
            return this.oznaczenieWydzialuField;
        }
        set {
            this.oznaczenieWydzialuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool polozeniaDzialekPosiada {
        get {
            return this.polozeniaDzialekPosiadaField;
        }
        set {
            this.polozeniaDzialekPosiadaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("polozeniaDzialek", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PolozenieDzialkiTyp[] polozeniaDzialek {
        get {
            return this.polozeniaDzialekField;
        }
        set {
            this.polozeniaDzialekField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkow", typeof(PolozenieBudynkuDoWpisuTypDzialka1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("polozeniaBudynkowPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("polozeniaUrzadzen", typeof(PolozenieUrzadzeniaTypDzialka1), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("polozeniaUrzadzenPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object[] Items1 {
        get {
            return this.items1Field;
        }
        set {
            this.items1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool dzialIOModyfikowany {
        get {
            return this.dzialIOModyfikowanyField;
        }
        set {
            this.dzialIOModyfikowanyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dzialISpModyfikowany", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("wpisDzialISp", typeof(DzialISpTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object[] Items2 {
        get {
            return this.items2Field;
        }
        set {
            this.items2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("daneWlascicieli", typeof(DaneWlascicielaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("daneWlascicieliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object[] Items3 {
        get {
            return this.items3Field;
        }
        set {
            this.items3Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("daneWlascicieliWyodrebnionychLokali", typeof(WlascicielWyodrebnionegoLokaluTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("daneWlascicieliWyodrebnionychLokaliPosiada", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object[] Items4 {
        get {
            return this.items4Field;
        }
        set {
            this.items4Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool dzialIIModyfikowany {
        get {
            return this.dzialIIModyfikowanyField;
        }
        set {
            this.dzialIIModyfikowanyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dzialIII", typeof(DzialIIITyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("dzialIIIModyfikowany", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object[] Items5 {
        get {
            return this.items5Field;
        }
        set {
            this.items5Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("dzialIV", typeof(DzialIVRozszerzonyNotariuszaTyp), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlElementAttribute("dzialIVModyfikowany", typeof(bool), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object[] Items6 {
        get {
            return this.items6Field;
        }
        set {
            this.items6Field = value;
        }
    }
}
