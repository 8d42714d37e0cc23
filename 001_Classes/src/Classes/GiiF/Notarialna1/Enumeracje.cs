using System;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.Notarialna1 {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum TypDaty {
        
        /// <remarks/>
        dostepnyPo,
        
        /// <remarks/>
        opublikowany,
        
        /// <remarks/>
        stworzony,
        
        /// <remarks/>
        uzyskany,
        
        /// <remarks/>
        otrzymany,
        
        /// <remarks/>
        wyslany,
        
        /// <remarks/>
        zaakceptowany,
        
        /// <remarks/>
        zatwierdzony,
        
        /// <remarks/>
        zmodyfikowany,
        
        /// <remarks/>
        datySkrajne,
        
        /// <remarks/>
        zdarzenia,
        
        /// <remarks/>
        waznosci,
        
        /// <remarks/>
        odrzucony,
        
        /// <remarks/>
        inna,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum rodzajUlicyTyp {
        
        /// <remarks/>
        ulica,
        
        /// <remarks/>
        plac,
        
        /// <remarks/>
        rondo,
        
        /// <remarks/>
        aleja,
        
        /// <remarks/>
        skwer,
        
        /// <remarks/>
        inna,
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum kodowanieTyp {
        
        /// <remarks/>
        base64,
        
        /// <remarks/>
        URI,
        
        /// <remarks/>
        XML,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ZalacznikKodowanieTyp {
        
        /// <remarks/>
        URI,
        
        /// <remarks/>
        base64,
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("StanCywilny", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum StanCywilnyTyp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("kawaler/panna")]
        kawalerpanna,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("żonaty/zamężna")]
        żonatyzamężna,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wdowiec/wdowa")]
        wdowiecwdowa,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("rozwiedziony/rozwiedziona")]
        rozwiedzionyrozwiedziona,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("wolny/wolna")]
        wolnywolna,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("separowany/separowana")]
        separowanyseparowana,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.Xml.Serialization.XmlRootAttribute("WyksztalceniePoziom", Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum WyksztalceniePoziomTyp {
        
        /// <remarks/>
        wyższe,
        
        /// <remarks/>
        policealne,
        
        /// <remarks/>
        średnie,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("zasadnicze zawodowe")]
        zasadniczezawodowe,
        
        /// <remarks/>
        gimnazjalne,
        
        /// <remarks/>
        podstawowe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("niepełne podstawowe")]
        niepełnepodstawowe,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("nie podlega obowiązkowi szkolnemu")]
        niepodlegaobowiązkowiszkolnemu,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum rodzajCzlonuTyp {
        
        /// <remarks/>
        pierwszy,
        
        /// <remarks/>
        drugi,
        
        /// <remarks/>
        trzeci,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum rodzajTyp {
        
        /// <remarks/>
        decyzja,
        
        /// <remarks/>
        wniosek,
        
        /// <remarks/>
        pismo,
        
        /// <remarks/>
        inny,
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    public enum ItemsChoiceType5 {
        
        /// <remarks/>
        GMI,
        
        /// <remarks/>
        Miejscowosc,
        
        /// <remarks/>
        NrDomu,
        
        /// <remarks/>
        NrDzialki,
        
        /// <remarks/>
        NrMieszkania,
        
        /// <remarks/>
        NrObrebu,
        
        /// <remarks/>
        POW,
        
        /// <remarks/>
        RODZ,
        
        /// <remarks/>
        SIMC,
        
        /// <remarks/>
        ULIC,
        
        /// <remarks/>
        Ulica,
        
        /// <remarks/>
        WOJ,
    }
}
