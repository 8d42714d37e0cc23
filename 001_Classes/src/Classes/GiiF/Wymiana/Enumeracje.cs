using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.Wymiana {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum RodzajDokumentuTypKategoria {
        
        /// <remarks/>
        kolekcja,
        
        /// <remarks/>
        daneStrukturalne,
        
        /// <remarks/>
        wydarzenie,
        
        /// <remarks/>
        obraz,
        
        /// <remarks/>
        zasóbInteraktywny,
        
        /// <remarks/>
        obrazRuchomy,
        
        /// <remarks/>
        obiektFizyczny,
        
        /// <remarks/>
        usługa,
        
        /// <remarks/>
        oprogramowanie,
        
        /// <remarks/>
        muzyka,
        
        /// <remarks/>
        obrazNieruchomy,
        
        /// <remarks/>
        tekst,
    }

    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum DostepTypDostepnosc {
        
        /// <remarks/>
        wszystko,
        
        /// <remarks/>
        metadane,
        
        /// <remarks/>
        niedostepne,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum RodzajRelacjiTyp {
        
        /// <remarks/>
        maFormat,
        
        /// <remarks/>
        jestFormatem,
        
        /// <remarks/>
        maWersje,
        
        /// <remarks/>
        jestWersja,
        
        /// <remarks/>
        maCzesc,
        
        /// <remarks/>
        jestCzescia,
        
        /// <remarks/>
        maOdniesienie,
        
        /// <remarks/>
        odnosiSieDo,
        
        /// <remarks/>
        maZrodlo,
        
        /// <remarks/>
        wymaga,
        
        /// <remarks/>
        jestWymagany,
        
        /// <remarks/>
        maDekretacje,
        
        /// <remarks/>
        jestDekretacja,
        
        /// <remarks/>
        inna,
    }
    

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("RodzajDowoduTozsamosci", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum RodzajDowoduTozsamosciTyp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("dowód osobisty")]
        dowódosobisty,
        
        /// <remarks/>
        paszport,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("prawo jazdy")]
        prawojazdy,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("Plec", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum PlecTyp {
        
        /// <remarks/>
        K,
        
        /// <remarks/>
        M,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/06/11/7926/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType {
        
        /// <remarks/>
        DataICzasTr,
        
        /// <remarks/>
        DataTr,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        Kod,
        
        /// <remarks/>
        KodPL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType {
        
        /// <remarks/>
        Czas,
        
        /// <remarks/>
        Do,
        
        /// <remarks/>
        Od,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType1 {
        
        /// <remarks/>
        Email,
        
        /// <remarks/>
        Faks,
        
        /// <remarks/>
        InnyKontakt,
        
        /// <remarks/>
        Telefon,
        
        /// <remarks/>
        URIKontakt,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType2 {
        
        /// <remarks/>
        IBAN,
        
        /// <remarks/>
        Kraj,
        
        /// <remarks/>
        NumerRachunku,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType3 {
        
        /// <remarks/>
        DataUrodzenia,
        
        /// <remarks/>
        KrajUrodzenia,
        
        /// <remarks/>
        PESEL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType4 {
        
        /// <remarks/>
        DataUrodzenia,
        
        /// <remarks/>
        KrajUrodzenia,
        
        /// <remarks/>
        PESEL,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        DataRejestracji,
        
        /// <remarks/>
        Kraj,
        
        /// <remarks/>
        NazwaRejestru,
        
        /// <remarks/>
        NumerWRejestrze,
        
        /// <remarks/>
        PodmiotNIP,
    }
}
