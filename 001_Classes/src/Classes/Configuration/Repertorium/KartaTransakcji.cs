using System;
using System.Xml;

using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.GiiF.Rest;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Klasa reprezentuje działa Karta Transakcji zawarty w konfiguracji repertorium
    /// </summary>
    public sealed class KartaTransakcji:ConfigurationBase
    {
        /// <summary>
        /// wartosc and kurs are Double even though their elements are declared as Currency, so
        /// amounts are subject to binary floating-point rounding.
        /// </summary>
        private Double wartosc;
        private String waluta;
        private Boolean przeliczaj, kursZInternetu;
        private Double kurs;
        private Boolean przypominaj, wstaw;
        private Int32 dni;
        private Boolean dodaj;
        private Boolean sprawdz;
        /// <summary>
        /// Both constructors end in the full one, which always assigns sprawdzDni, so this
        /// initializer is overwritten. The parameterless constructor passes 30 again.
        /// </summary>
        private Int32 sprawdzDni = 30;
        private Boolean importDanych;

        /// <summary>
        /// Pole przechowuje wartosc przedmiotu, od ktorego sa wypelniane karty transakcji
        /// </summary>
        [Configuration("WartoscPrzedmiotu", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Currency)]
        public Double WartoscPrzedmiotu
        {
            set { this.wartosc = value; }
            get { return this.wartosc; }
        }

        /// <summary>
        /// Pole przechowuje wartosc waluty, z ktorej beda wyciągane informacje do kart transakcji
        /// </summary>
        [Configuration("NapisWaluty", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public String WalutaWydrukow
        {
            set { this.waluta = value; }
            get { return this.waluta; }
        }

        /// <summary>
        /// Pole oznacza, czy przeliczac wartosc przedmiotu, wprowadzana w czynnosci notarialnej, na euro
        /// </summary>
        [Configuration("PrzeliczajWartoscPrzedmiotu", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean PrzeliczajWartoscPrzedmiotu
        {
            set { this.przeliczaj = value; }
            get { return this.przeliczaj; }
        }

        /// <summary>
        /// Pole oznacza, czy pobierac kurs euro z intetnetu
        /// </summary>
        [Configuration("PobierajKursZInternetu", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean PobierajKursZInternetu
        {
            set { this.kursZInternetu = value; }
            get { return this.kursZInternetu; }
        }

        /// <summary>
        /// Pole przechowuje kurs euro, za ktory nalezy przeliczac wartosc przedmiotu
        /// </summary>
        [Configuration("KursEuro", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Currency)]
        public Double Kurs
        {
            set { this.kurs = value; }
            get { return this.kurs; }
        }

        /// <summary>
        /// Pole oznacza, czy przypominac o aktualizacji kursu euro, jezeli nie zostal
        /// zaktualizowany w danym dniu
        /// </summary>
        [Configuration("PrzypominajOKursie", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean PrzypominajOKursie
        {
            set { this.przypominaj = value; }
            get { return this.przypominaj; }
        }

        /// <summary>
        /// Pole oznacza, czy uaktualnic kurs euro po uruchomieniu programu
        /// </summary>
        [Configuration("WstawKursPoUruchomieniu", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean WstawKursPoUruchomieniu
        {
            set { this.wstaw = value; }
            get { return this.wstaw; }
        }

        /// <summary>
        /// Pole zawiera ilość dni, w których należy wygenerować kartę transakcji
        /// </summary>
        [Configuration("LiczbaDni", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public Int32 Dni
        {
            // The parameterless constructor sets this to 3 days.
            set { this.dni = value; }
            get { return this.dni; }
        }

        /// <summary>
        /// Pole oznacza, czy dodawy treść czynności do uwag w kartach transakcji
        /// </summary>
        [Configuration("DodajTresc", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean DodajTresc
        {
            set { this.dodaj = value; }
            get { return this.dodaj; }
        }

        /// <summary>
        /// Pole oznacza, czy sprawdzac czy odpowiednie karty transakcji zostały wystawione w odpowiednich dniach
        /// </summary>
        [Configuration("SprawdzKarty", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean Sprawdz
        {
            set { this.sprawdz = value; }
            get { return this.sprawdz; }
        }

        /// <summary>
        /// Pole zawiera ilość dni, w których należy sprawdzać czy karty transakcji zostały wystawione w odpowiednich dniach
        /// </summary>
        [Configuration("SprawdzKartyPrzez", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public Int32 SprawdzDni
        {
            set { this.sprawdzDni = value; }
            get { return this.sprawdzDni; }
        }

        /// <summary>
        /// Flaga wskazuje, czy aplikacja ma importować dane z repertorium do okna karty transakcji.
        /// </summary>
        [Configuration("ImportDanych", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean ImportDanych
        {
            set { this.importDanych = value; }
            get { return this.importDanych; }
        }

        /// <summary>
        /// These auto-properties have no backing field, so their defaults come only from the
        /// constructor: true, Prod and false.
        /// </summary>
        [Configuration("NoweKodyDoUwag", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool NoweKodyDoUwag { set; get; }

        [Configuration("MFRestUrlTyp", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Enum)]
        public GiifRestUrlType MFRestUrlTyp { set; get; }
        
        [Configuration("TylkoGiif2", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool TylkoGiif2 { set; get; }

        /// <summary>
        /// Konstruktor - ustawia wartosci domyslne
        /// </summary>
        public KartaTransakcji():
            this(15000, "EURO", true, true, 4.95, true, true, 3, true, true, 30, true, true, GiifRestUrlType.Prod, false)
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="wartosc">Wartosc przedmiotu, od ktorego rejestrowana jest karta transakcji</param>
        /// <param name="waluta">Waluta dodawana do wydrukow o kartach transakcji</param>
        public KartaTransakcji(Double wartosc, String waluta, Boolean przeliczaj,
            Boolean kursZInternetu, Double kurs, Boolean przypominaj, Boolean wstaw, 
            Int32 dni, Boolean dodaj, Boolean sprawdz, Int32 sprawdzDni, 
            Boolean importDanych, Boolean noweKodyDoUwag, GiifRestUrlType mFRestUrlTyp, 
            Boolean tylkoGiif2)
        {
            // The parameterless constructor gives value 15000, currency text "EURO", rate 4.95, 3
            // days, 30 checking days, MFRestUrlTyp Prod and TylkoGiif2 false; every other flag is
            // true.
            this.wartosc=wartosc;
            this.waluta=waluta;
            this.przeliczaj=przeliczaj;
            this.kursZInternetu=kursZInternetu;
            this.kurs=kurs;
            this.przypominaj=przypominaj;
            this.wstaw=wstaw;
            this.dni=dni;
            this.dodaj=dodaj;
            this.sprawdz=sprawdz;
            this.sprawdzDni=sprawdzDni;
            this.importDanych=importDanych;
            this.NoweKodyDoUwag = noweKodyDoUwag;
            this.MFRestUrlTyp = mFRestUrlTyp;
            this.TylkoGiif2 = tylkoGiif2;
        }

        /// <summary>
        /// Dekoduje dzial Karta Transakcji z konfiguracji repertorium na tekst
        /// </summary>
        /// <returns>Obiekt typu String</returns>
        public override String ToString()
        {
            // wartosc uses the "F" format, two decimals in the current culture, so 15000 shows as
            // 15000.00 or 15000,00. kurs uses the default format, so 4.95 prints as is.
            // NoweKodyDoUwag, MFRestUrlTyp and TylkoGiif2 are not included.
            return "Karty transakcji:\n\n"+
                "Wartość przedmiotu, od której rejestrowane są karty transakcji: "+this.wartosc.ToString("F")+"\n"+
                "Waluta wyświetlana na wydrukach dotyczących kart transakcji: "+this.waluta+"\n"+
                "Automatycznie przeliczaj wartość przedmiotu: "+this.przeliczaj+"\n"+
                "Pobieraj kurs euro z internetu: "+this.kursZInternetu.ToString()+"\n"+
                "Kurs euro: "+this.kurs.ToString()+"\n"+
                "Przypominaj o wstawianiu kursu walut każdego dnia: "+this.przypominaj.ToString()+"\n"+
                "Wstaw kurs walut po uruchomieniu aplikacji: "+this.wstaw.ToString()+"\n"+
                "Liczba dni do wystawienia karty transakcji: "+this.dni.ToString()+"\n"+
                "Dodawać krótką treść czynności do uwag: "+this.dodaj.ToString()+"\n"+
                "Sprawdź wystawienie karty transakcji: " + this.sprawdz.ToString() + "\n" +
                "Sprawdź wystawienie karty przez dni: " + this.sprawdzDni.ToString() + "\n" +
                "Importuj dane z czynności: " + this.importDanych.ToString();
        }

        /// <summary>
        /// Czyta dzial Karta Transakcji z konfiguracji aplikacji repertorium
        /// </summary>
        /// <param name="reader">Obiekt odczytujacy pliki XML</param>
        /// <returns>Obiekt ConfigurationBase; w przypadku tej klasy
        /// jest to obiekt klasy KartaTransakcji wypelniony danymi wczytanymi
        /// z pliku konfiguracyjnego. Wymagana jest konwersja na rzeczywisty typ obiektu</returns>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            KartaTransakcji temp=new KartaTransakcji();

            // The object starts from the defaults, so elements missing from the file keep them.
            // Reading ends at the first end-element node or at end of input.
            while(reader.Read())
            {
                if(reader.NodeType==XmlNodeType.EndElement)
                    break;

                SetParameter(reader.Name, reader, temp);
            }

            // The result is returned as ConfigurationBase; callers cast it back to
            // KartaTransakcji.
            return temp;
        }

    }
}
