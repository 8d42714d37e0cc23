/*
 * Holds the invoice (Faktura) section of the repertorium configuration: default service provider,
 * authorised person, VAT rate id, invoice title and a set of print and behaviour flags, each
 * exposed as a property whose Configuration attribute names its XML element and value type.
 * ReadConfiguration builds a fresh instance with the constructor defaults and lets the inherited
 * SetParameter fill it from the section's XML nodes. SprawdzWymagane is then meant to be called
 * against the database to replace a missing or stale provider id and an unset VAT rate id.
 */
using System;
using System.Xml;

using FENLETEC.Classes;
using FENLETEC.Classes.Attributes;
using FENLETEC.DB;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Klasa reprezentuje dział Faktura zawarty w konfiguracji repertorium
    /// </summary>
    public sealed class Faktura:ConfigurationBase
    {
        /// <summary>
        /// Provider id; the parameterless constructor stores -1, and SprawdzWymagane treats any
        /// value below 1 as "not chosen yet".
        /// </summary>
        private Int64 idUslugodawcy;
        private String osoba;
        private Int32 idStawkiPodatkuVat;
        private Boolean grupuj;
        /// <summary>
        /// oryginal backs OryginalKopia (element DrukujOryginalKopia), while oryginal2 backs
        /// Oryginal (element DrukujOryginal); the two are independent flags despite the similar
        /// names.
        /// </summary>
        private Boolean oryginal, oryginal2, kopia, duplikat;
        /// <summary>
        /// wstawDateCzynnosci backs the DataCzynnosci property (element DataCzynnosciFaktury), not
        /// a property of the same name.
        /// </summary>
        private bool suma, podpisPod, podpisI, podpisII, pokazII, drukujII, numeruj, wstawDateCzynnosci, dataCzynnosciWPozycji;
        /// <summary>
        /// Backs CzytajWypisy (element CzytajCzynnoscWrazZWypisami).
        /// </summary>
        private bool czytaj;
        private bool autozapis;
        private String tytulFaktury;

        /// <summary>
        /// Pole zawierajace Id uslugodawcy domyslnego dla faktur
        /// </summary>
        [Configuration("DomyslneIdUslugodawcy", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.LongNumeric)]
        public Int64 IdUslugodawcy
        {
            set { this.idUslugodawcy = value; }
            get { return this.idUslugodawcy; }
        }

        /// <summary>
        /// Pole zawierajace osobe, ktora zostanie domyslnie wstawiona
        /// w karcie finansowej jako upowazniona do wystawiania faktury
        /// </summary>
        [Configuration("DaneOsobyUpowaznionejDoWystawianiaFaktury", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public String DaneOsobyDoFaktury
        {
            set { this.osoba = value; }
            get { return this.osoba; }
        }

        /// <summary>
        /// Pole zawierajace stawke VAT domyslna dla faktur
        /// </summary>
        [Configuration("IdStawkiPodatkuVat", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public Int32 IdStawkiPodatkuVat
        {
            set { this.idStawkiPodatkuVat = value; }
            get { return this.idStawkiPodatkuVat; }
        }

        /// <summary>
        /// Pole oznaczajace, czy domyslnie grupowac oplaty na fakturze
        /// </summary>
        [Configuration("DomyslnieGrupujWypisyNaFakturze", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean GrupujWypisyNaFakturze
        {
            set { this.grupuj = value; }
            get { return this.grupuj; }
        }

        /// <summary>
        /// Pole oznaczajace, czy na fakturze domyslnie wydrukowac napis
        /// "oryginal/kopia"
        /// </summary>
        [Configuration("DrukujOryginalKopia", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean OryginalKopia
        {
            set { this.oryginal = value; }
            get { return this.oryginal; }
        }

        /// <summary>
        /// Separate from OryginalKopia; the constructors never set it, so it starts false unless
        /// the XML or a setter changes it.
        /// </summary>
        [Configuration("DrukujOryginal", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean Oryginal
        {
            get { return this.oryginal2; }
            set { this.oryginal2 = value; }
        }

        /// <summary>
        /// Like Oryginal, not a constructor parameter, so it defaults to false.
        /// </summary>
        [Configuration("DrukujKopia", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean Kopia
        {
            get { return this.kopia; }
            set { this.kopia = value; }
        }

        /// <summary>
        /// Also defaults to false, because no constructor argument reaches this field.
        /// </summary>
        [Configuration("DrukujDuplikat", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean Duplikat
        {
            get { return this.duplikat; }
            set { this.duplikat = value; }
        }

        /// <summary>
        /// Pole oznaczajace, czy na fakturze domyslnie wydrukowac
        /// tekst, ze suma oplat zentralizowanych jest odpowiednia
        /// </summary>
        [Configuration("SprawdzSumeOplat", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean SprawdzSume
        {
            get { return suma; }
            set { suma = value; }
        }

        [Configuration("PodpisPod", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean PodpisPod
        {
            get { return podpisPod; }
            set { podpisPod = value; }
        }

        [Configuration("PodpisPoICzesci", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean PodpisPoI
        {
            get { return podpisI; }
            set { podpisI = value; }
        }

        [Configuration("PodpisPoIICzesci", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean PodpisPoII
        {
            get { return podpisII; }
            set { podpisII = value; }
        }

        [Configuration("PokazIICzescZZerowymiOplatami", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean PokazIIZZerem
        {
            get { return pokazII; }
            set { pokazII = value; }
        }

        [Configuration("DrukujIICzescNaOsobnejStronie", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean DrukujIINaOsobnejStronie
        {
            get { return drukujII; }
            set { drukujII = value; }
        }

        [Configuration("NumerujStronyFaktury", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean NumerujStrony
        {
            get { return numeruj; }
            set { numeruj = value; }
        }

        /// <summary>
        /// Element DataCzynnosciFaktury is stored in wstawDateCzynnosci; the constructor always
        /// initialises it to false.
        /// </summary>
        [Configuration("DataCzynnosciFaktury", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean DataCzynnosci
        {
            get { return wstawDateCzynnosci; }
            set { wstawDateCzynnosci = value; }
        }

        /// <summary>
        /// The constructor always initialises this to true, whatever arguments it receives.
        /// </summary>
        [Configuration("DataCzynnosciWPozycji",ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean DataCzynnosciWPozycji
        {
            get { return dataCzynnosciWPozycji; }
            set { dataCzynnosciWPozycji = value; }
        }

        [Configuration("CzytajCzynnoscWrazZWypisami", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean CzytajWypisy
        {
            get { return czytaj; }
            set { czytaj = value; }
        }

        [Configuration("AutozapisPrzyWydruku", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean AutozapisPrzyWydruku
        {
            get { return autozapis; }
            set { autozapis = value; }
        }

        /// <summary>
        /// The parameterless constructor sets the title to "Faktura".
        /// </summary>
        [Configuration("TytulFaktury", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public String TytulFaktury
        {
            get { return tytulFaktury; }
            set { tytulFaktury = value; }
        }


        /// <summary>
        /// Konstruktor - ustawia wartosci domyslne
        /// </summary>
        public Faktura():this(-1, "", 0, false, false, true, true, false, true, false, false, true,false,true,"Faktura")
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="idUslugodawcy">Id uslugodawcy</param>
        /// <param name="osoba">Osoba</param>
        /// <param name="idStawki">Id stawki podatku VAT</param>
        /// <param name="grupuj">Grupuj oplaty</param>
        /// <param name="oryginal">Drukuj napis 'Oryginal'/'Kopia'</param>
        public Faktura(long idUslugodawcy, string osoba, int idStawki, bool grupuj, bool oryginal,bool suma, bool podpisPod, bool podpisI, bool podpisII, bool pokazII, bool drukujII, bool numeruj, bool czytaj, bool autozapis, String tytulFaktury)
        {
            // Arguments are copied in order; with the parameterless constructor, suma, podpisPod,
            // podpisII, numeruj and autozapis become true, and grupuj, oryginal, podpisI, pokazII,
            // drukujII and czytaj become false.
            this.idUslugodawcy=idUslugodawcy;
            this.osoba=osoba;
            this.idStawkiPodatkuVat=idStawki;
            this.grupuj=grupuj;
            // Only the OryginalKopia flag comes from this argument; oryginal2, kopia and duplikat
            // are left at false.
            this.oryginal=oryginal;
            this.suma = suma;
            this.podpisPod = podpisPod;
            this.podpisI = podpisI;
            this.podpisII = podpisII;
            this.pokazII = pokazII;
            this.drukujII = drukujII;
            this.numeruj = numeruj;
            this.czytaj = czytaj;
            this.autozapis = autozapis;
            // These two flags are not constructor parameters: every instance starts with the
            // activity date in the item line on and the separate activity date off.
            this.dataCzynnosciWPozycji = true;
            this.wstawDateCzynnosci = false;
            this.tytulFaktury = tytulFaktury;
        }

        /// <summary>
        /// Dekoduje zawartosc obiektu na tekst
        /// </summary>
        /// <returns>Obiekt typu String</returns>
        public override String ToString()
        {
            // Reports the provider, person, VAT id, grouping, the Oryginal/Kopia flag and the
            // later flags; PodpisPod, the separate Oryginal, Kopia and Duplikat flags, both
            // activity-date flags and the title are not part of the text.
            return "Faktura:\n\nId domyślnej kancelarii notarialnej: "+this.idUslugodawcy.ToString()+"\n"+
                "Dane osoby upoważnionej do wystawienia faktury: "+this.osoba+"\n"+
                "Id domyslnej stawki podatku VAT: "+this.idStawkiPodatkuVat.ToString()+"\n"+
                "Domyślnie grupuj wypisy na fakturze: "+this.grupuj.ToString()+"\n"+
                "Drukuj napisy 'Oryginał' / 'Kopia': "+this.oryginal.ToString()+"\n"+
                "Sprawdź sumę opłat: "+suma+"\nPodpis po I części: "+podpisI+
                "\nPodpis po II części: "+podpisII+"\nPokaż II część mimo putych opłat: "+pokazII+
                "\nDrukuj II część na osobnej stronie: "+drukujII+"\nNumeruj strony: "+numeruj+
                "\nCzytaj czynności notarialne wraz z wypisami: "+czytaj+"\nAutozapis przy wydruku: "+autozapis;
        }

        /// <summary>
        /// Sprawdza, czy domyslne ustawienia są nadal aktualne.
        /// </summary>
        public void SprawdzWymagane()
        {
            // An id below 1 (for example the default -1) means no provider was configured, so one
            // is picked from the uslugodawca table.
            if (idUslugodawcy < 1)
            {
                // Prefers the lowest positive provider id whose NIP is longer than three
                // characters; e.g. with rows 2 (empty NIP) and 5 (NIP filled), this returns "5"
                // and 5 is stored.
                String q=BD.SExQueryS("SELECT id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy > 0 AND LENGTH(nip) > 3 ORDER BY id_uslugodawcy LIMIT 0,1");
                // A non-empty result is treated as a found row and parsed with Convert.ToInt64.
                if (q.Length > 0)
                {
                    idUslugodawcy = Convert.ToInt64(q);
                }
                else
                {
                    // Fallback when no provider has a usable NIP: take the lowest positive id
                    // regardless of NIP; if the table has no positive ids, the id stays below 1.
                    q = BD.SExQueryS("SELECT id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy > 0 ORDER BY id_uslugodawcy LIMIT 0,1");
                    if (q.Length > 0)
                    {
                        idUslugodawcy = Convert.ToInt64(q);
                    }
                }
            }
            else
            {
                // A configured id is kept only if that row still exists in uslugodawca.
                String q = BD.SExQueryS("SELECT id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy = " + idUslugodawcy.ToString() + " ORDER BY id_uslugodawcy LIMIT 0,1");
                if (q.Length < 1)
                {
                    // The configured provider is gone, so the lowest positive id is taken without
                    // the NIP condition used in the unset case; with no rows the stale id is left
                    // unchanged.
                    q = BD.SExQueryS("SELECT id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy > 0 ORDER BY id_uslugodawcy LIMIT 0,1");
                    if (q.Length > 0)
                    {
                        idUslugodawcy = Convert.ToInt64(q);
                    }
                }
            }
            // The parameterless constructor stores 0 here, so a configuration that never set the
            // rate ends up with id 7 after this check.
            if (idStawkiPodatkuVat < 1)
            {
                idStawkiPodatkuVat = 7;
            }
        }

        /// <summary>
        /// Czyta dzial Faktura z konfiguracji aplikacji repertorium
        /// </summary>
        /// <param name="reader">Obiekt odczytujacy pliki XML</param>
        /// <returns>Obiekt ConfigurationBase; w przypadku tej klasy
        /// jest to obiekt klasy Faktura wypelniony danymi wczytanymi
        /// z pliku konfiguracyjnego. Wymagana jest konwersja na rzeczywisty typ obiektu</returns>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            // Starts from the parameterless defaults, so settings that SetParameter does not
            // assign keep the constructor values; the current instance is not modified and the
            // caller must cast the result to Faktura.
            Faktura temp=new Faktura();
            
            // Walks the section's nodes until the reader lands on the first end element, which
            // ends the section for this loop.
            while(reader.Read())
            {
                if(reader.NodeType==XmlNodeType.EndElement)
                    break;

                // Each node name is handed to the inherited SetParameter together with the reader
                // and the target object; unlike Plugins, its return value is ignored because this
                // section has no nested groups.
                SetParameter(reader.Name, reader, temp);
            }

            return temp;
        }

    }
}
