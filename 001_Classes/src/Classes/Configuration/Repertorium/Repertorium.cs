/*
 * Holds the repertorium module's settings: flags, numbers, texts, fee amounts and nested group
 * objects. Each setting is exposed through a property tagged with a Configuration attribute that
 * gives its key, whether it is a single element or a group, and its value kind. ReadConfiguration
 * starts from a fresh instance carrying the constructor defaults and walks an XmlTextReader. It
 * passes each node name to SetParameter, and when a group name comes back it hands the reader to
 * that group object's own ReadConfiguration. SprawdzWymagane runs afterwards to repair provider
 * and tax-rate ids through database queries and may ask the user a question. A few properties are
 * computed rather than stored, and the order in which PoziomKrytyczny and PoziomSredni are set
 * changes the result.
 */
using System;
using System.Xml;

using FENLETEC.DB;

using FENLETEC.Classes;
using FENLETEC.Classes.Attributes;

using static FENLETEC.Classes.Configuration.RepertoriumConfiguration2;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Definiuje cechy konfiguracji repertorium
    /// </summary>
    public sealed class Repertorium : ConfigurationBase
    {
        /// <summary>
        /// Defaults to false; the constructor assigns false again through the GiifApiProd property.
        /// </summary>
        private bool giifApiProd = false;
        
        [FENLETEC.Classes.Attributes.Configuration("GiifApiProd", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool GiifApiProd
        {
            set { giifApiProd = value; }
            get { return giifApiProd; }
        }

        /// <summary>
        /// Defaults to 1. SprawdzWymagane replaces a value below 1, or an id that its query does
        /// not find in the uslugodawca table, with the lowest positive id_uslugodawcy when one is
        /// returned.
        /// </summary>
        private long idDomyslnegoUslugodawcy = 1;
        /// <summary>
        /// Id uslugodawcy w bazie danych
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("IdDomyslnegoUslugodawcy", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Numeric)]
        public long IdDomyslnegoUslugodawcy
        {
            set { idDomyslnegoUslugodawcy = value; }
            get { return idDomyslnegoUslugodawcy; }
        }

        private bool przelacz = false;
        /// <summary>
        /// Czy automatycznie przełączyć na wydruk po dodaniu czynności
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("PrzelaczWidok", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool PrzelaczWidok
        {
            set { przelacz = value; }
            get { return przelacz; }
        }

        /// <summary>
        /// Together with tytulowa this flag encodes the three first-page modes that
        /// PierwszaStronaIdx reads and writes. Setting both to true is possible only through the
        /// two Boolean properties.
        /// </summary>
        private bool pusta = false;
        /// <summary>
        /// Czy pierwsza strona powinna być zawsze pusta
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("PierwszaPusta", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool PierwszaPusta
        {
            set { pusta = value; }
            get { return pusta; }
        }

        /// <summary>
        /// Defaults to true, so a fresh instance reports index 2 from PierwszaStronaIdx.
        /// </summary>
        private bool tytulowa = true;
        /// <summary>
        /// Czy wydruk powinien zaczynać się stroną tytulową
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("PierwszaTytulowa", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool PierwszaTytulowa
        {
            set { tytulowa = value; }
            get { return tytulowa; }
        }

        /// <summary>
        /// Wartość indeksu dla listy <see cref="System.Windows.Forms.ComboBox"/>
        /// </summary>
        public int PierwszaStronaIdx
        {
            // Maps a list index to the two flags: 0 sets an empty first page, 1 clears both flags
            // and 2 sets a title page. Any other value, such as -1 for a ComboBox with no
            // selection, falls through the switch and leaves both flags unchanged.
            set
            {
                switch (value)
                {
                    case 0:
                        pusta = true;
                        tytulowa = false;
                        break;
                    case 1:
                        pusta = false;
                        tytulowa = false;
                        break;
                    case 2:
                        pusta = false;
                        tytulowa = true;
                        break;
                }
            }
            // The checks run in a fixed order: tytulowa is tested first, so if both flags are true
            // the getter returns 2 and the empty-page flag is hidden. With both flags false it
            // returns 1, which makes set-then-get round-trip for 0, 1 and 2.
            get
            {
                if (tytulowa)
                    return 2;
                if (pusta)
                    return 0;
                return 1;
            }
        }

		/// <summary>
		/// Unlike most neighbouring settings this is an auto-property; both its initializer and the
		/// constructor set it to true.
		/// </summary>
		[FENLETEC.Classes.Attributes.Configuration("PodsumowanieOplatMiesecznieWRepA", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
		
        public bool PodsumowanieOplatMiesiecznieWRepA { get; set; } = true;
        /// <summary>
        /// Backing field for PodsumowanieOplatWRepA below; defaults to true.
        /// </summary>
        private bool podsumowanieOplatWRepA = true;

        /// <summary>
        /// Czy wyłączyć wyświetlenia podsumowania opłąt w Repertorium.A
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("PodsumowanieOplatWRepA", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool PodsumowanieOplatWRepA
        {
            set { podsumowanieOplatWRepA = value; }
            get { return podsumowanieOplatWRepA; }
        }

        /// <summary>
        /// Defaults to false and is set to false again in the constructor.
        /// </summary>
        private bool pokazDaneSzczegoloweOsobWRepA = false;

        /// <summary>
        /// Czy wykorzystać dane szczegolowe uczestników w Repertorium
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("PokazDaneSzczegoloweOsobWRepA", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool PokazDaneSzczegoloweOsobWRepA
        {
            set { pokazDaneSzczegoloweOsobWRepA = value; }
            get { return pokazDaneSzczegoloweOsobWRepA; }
        }

        /// <summary>
        /// Defaults to Str1A1B; the property carries ElementType.Enum, unlike the Boolean and
        /// Numeric settings around it.
        /// </summary>
        private NumeracjaStronType numeracjaStron = NumeracjaStronType.Str1A1B;
        /// <summary>
        /// Czy oznaczać strony głównie numerami 1A czy numerami 1
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("NumeracjaStron", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Enum)]
        public NumeracjaStronType NumeracjaStron
        {
            set { numeracjaStron = value; }
            get { return numeracjaStron; }
        }

        /// <summary>
        /// Page number used by the next Repertorium A print, starting at 1; ToString reports it
        /// under that label.
        /// </summary>
        private int strona = 1;
        /// <summary>
        /// Numer strony wydrukowy repertorium
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("StronaRepertoriumA", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Numeric)]
        public int StronaRepertoriumA
        {
            set { strona = value; }
            get { return strona; }
        }

        /// <summary>
        /// Defaults to true; ToString describes it as remembering the page number after Repertorium
        /// A is printed.
        /// </summary>
        private bool pamietaj = true;
        /// <summary>
        /// Czy pamiętać numer ostatnio wydruku repertorium
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("PamietajStrone", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool PamietajStrone
        {
            set { pamietaj = value; }
            get { return pamietaj; }
        }

        private bool drukPoziomy = false;
        /// <summary>
        /// Czy drukować wydruk na papierze poziomym
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("DrukPoziomy", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool DrukPoziomy
        {
            set { drukPoziomy = value; }
            get { return drukPoziomy; }
        }

        /// <summary>
        /// Defaults to false; ToString describes it as inserting '0,00' into fee fields left empty.
        /// </summary>
        private bool zero = false;
        /// <summary>
        /// Czy uzupełniać wpisy w repertorium gdy nie wpłacono opłaty
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("WstawZero", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool WstawZero
        {
            set { zero = value; }
            get { return zero; }
        }

        /// <summary>
        /// Defaults to false. Unlike most flags here it is not reset in the constructor, so only
        /// its initializer supplies the default.
        /// </summary>
        private bool drukZero = false;
        /// <summary>
        /// Czy drukować zera i puste pola w wydruku repertorium
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("DrukZeroWRep", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool DrukZeroWRep
        {
            set { drukZero = value; }
            get { return drukZero; }
        }

        

        /// <summary>
        /// Defaults to false and is set only by its initializer, since the constructor does not
        /// assign it.
        /// </summary>
        private bool drukRepNa1SrtonieA3 = false;
        /// <summary>
        /// Wydruk całego repertorium A na 1 stronie A3
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("DrukRepNa1SrtonieA3", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool DrukRepNa1SrtonieA3
        {
            set { drukRepNa1SrtonieA3 = value; }
            get { return drukRepNa1SrtonieA3; }
        }

        private bool numeruj = true;
        /// <summary>
        /// Czy numerować paragrafy aktu w edytorze
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("NumerujParagrafyAKT2003", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool NumerujParagrafyAKT2003
        {
            set { numeruj = value; }
            get { return numeruj; }
        }

        private bool akt = true;
        /// <summary>
        /// Czy dodawać akt w wydruku aktu
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("DodajNapisAKTNOTARIALNY", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool DodajNapisAktNotarialny
        {
            set { akt = value; }
            get { return akt; }
        }

        /// <summary>
        /// Defaults to true. CzyscOczekujaceDni is stored separately, and nothing in this class
        /// links the two values.
        /// </summary>
        private bool czysc = true;
        /// <summary>
        /// Czy czyścić miesięcznie oczekujące czynności
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("CzyscOczekujace", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool CzyscOczekujace
        {
            set { czysc = value; }
            get { return czysc; }
        }

        /// <summary>
        /// Auto-property defaulting to 31 days; the constructor assigns 31 again.
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("CzyscOczekujaceDni", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Numeric)]
        public int CzyscOczekujaceDni { get; set; } = 31;

        /// <summary>
        /// Defaults to 301. SprawdzWymagane asks the user whether to switch to 401 whenever the
        /// configured value differs from 401, so a fresh default always triggers that prompt.
        /// </summary>
        private int klasyfikujWypisy = 301;
        /// <summary>
        /// Statystyka dla tworzonych nowo wypisów
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("KlasyfikujWypisy", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Numeric)]
        public int KlasyfikujWypisy
        {
            set { klasyfikujWypisy = value; }
            get { return klasyfikujWypisy; }
        }

        private bool sortuj = true;
        /// <summary>
        /// Czy w trybie dodawania sortować rosnąco wg dodawanej czynnośki
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("SortujDodawanieCzynnosci", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool SortujDodawanieCzynnosci
        {
            set { sortuj = value; }
            get { return sortuj; }
        }

        /// <summary>
        /// The four notary and deputy flags come in pairs, one for Repertorium A and one for adding
        /// a czynnosc. The notary flags default to false and the deputy flags default to true, and
        /// the constructor repeats these defaults.
        /// </summary>
        private bool notariuszWRepA = false;
        /// <summary>
        /// Czy wykorzystać dane notariusza w Repertorium
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("NotariuszWRepA", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool NotariuszWRepA
        {
            set { notariuszWRepA = value; }
            get { return notariuszWRepA; }
        }

        private bool notariuszWDodCzy = false;
        /// <summary>
        /// Czy wykorzystać dane notariusza w dodawaniu czynności - obsługa protokołu
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("NotariuszWDodCzy", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool NotariuszWDodCzy
        {
            set { notariuszWDodCzy = value; }
            get { return notariuszWDodCzy; }
        }

        private bool zastepcaNotWRepA = true;
        /// <summary>
        /// Czy wykorzystać dane zastępcy notariusza w Repertorium
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("ZastepcaNotWRepA", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool ZastepcaNotWRepA
        {
            set { zastepcaNotWRepA = value; }
            get { return zastepcaNotWRepA; }
        }

        private bool zastepcaNotWDodCzy = true;
        /// <summary>
        /// Czy wykorzystać dane zastępcy notariusza w dodawaniu czynności - obsługa protokołu
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("ZastepcaNotWDodCzy", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool ZastepcaNotWDodCzy
        {
            set { zastepcaNotWDodCzy = value; }
            get { return zastepcaNotWDodCzy; }
        }


        /// <summary>
        /// The fee label, amount and insertion flag for the Rejestr Spadkowy form a trio that the
        /// constructor resets to this text, 5.00 and true.
        /// </summary>
        private string oplatyZaWpisRejestruSpadkowegoText = "Opłata za wpis do Rejestru Spadkowego";
        /// <summary>
        /// Tekstowa definicja opłaty za wpis do rejestru spadkowego
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("OplatyZaWpisRejestruSpadkowego", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Character)]
        public string OplatyZaWpisRejestruSpadkowegoText
        {
            set { oplatyZaWpisRejestruSpadkowegoText = value; }
            get { return oplatyZaWpisRejestruSpadkowegoText; }
        }

        /// <summary>
        /// The amount is a double, although the attribute tags it as ElementType.Currency.
        /// </summary>
        private double oplatyZaWpisRejestruSpadkowegoWartosc = 5.0;
        /// <summary>
        /// Opłata za wpis do rejestru spadkowego
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("OplataZaWpisRejestruSpadkowego", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Currency)]
        public double OplataZaWpisRejestruSpadkowego
        {
            set { oplatyZaWpisRejestruSpadkowegoWartosc = value; }
            get { return oplatyZaWpisRejestruSpadkowegoWartosc; }
        }

        private bool wstawOplatyZaWpisRejestruSpadkowego = true;
        [FENLETEC.Classes.Attributes.Configuration("WstawOplatyZaWpisRejestruSpadkowego", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool WstawOplatyZaWpisRejestruSpadkowego
        {
            set { wstawOplatyZaWpisRejestruSpadkowego = value; }
            get { return wstawOplatyZaWpisRejestruSpadkowego; }
        }

        /// <summary>
        /// The CREWAN trio mirrors the Rejestr Spadkowy one and has the same 5.00 default and true
        /// flag.
        /// </summary>
        private string oplatyZaWpisCrewanText = "Opłata za wpis do CREWAN";
        /// <summary>
        /// Tekstowa definicja opłaty za wpis do CREWAN
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("OplatyZaWpisCrewan", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Character)]
        public string OplatyZaWpisCrewanText
        {
            set { oplatyZaWpisCrewanText = value; }
            get { return oplatyZaWpisCrewanText; }
        }

        private double oplatyZaWpisCrewanWartosc = 5.0;
        /// <summary>
        /// Opłata za wpis Crewan
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("OplataZaWpisCrewan", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Currency)]
        public double OplataZaWpisCrewan
        {
            set { oplatyZaWpisCrewanWartosc = value; }
            get { return oplatyZaWpisCrewanWartosc; }
        }

        private bool wstawOplatyZaWpisCrewan = true;
        [FENLETEC.Classes.Attributes.Configuration("WstawOplatyZaWpisCrewan", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool WstawOplatyZaWpisCrewan
        {
            set { wstawOplatyZaWpisCrewan = value; }
            get { return wstawOplatyZaWpisCrewan; }
        }

        /// <summary>
        /// Has no initializer and is not set in the constructor, so it starts at 0; SprawdzWymagane
        /// turns any value below 1 into 7.
        /// </summary>
        private int idStawkiPodatkuOplatyNotarialnej;
        /// <summary>
        /// Id stawki VAT dla opłaty notarialnej
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("IdStawkiPodatkuOplatyNotarialnej", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Numeric)]
        public int IdStawkiPodatkuOplatyNotarialnej
        {
            set { idStawkiPodatkuOplatyNotarialnej = value; }
            get { return idStawkiPodatkuOplatyNotarialnej; }
        }

        /// <summary>
        /// Font sizes are doubles tagged as Currency elements. Only their initializers set them
        /// (9.75 for the header and 7 for the text), because the constructor leaves them alone.
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("RepACzcionkaRozmiarNaglowek", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Currency)]
       
        public double RepACzcionkaRozmiarNaglowek { get; set; } = 9.75;

       
        [FENLETEC.Classes.Attributes.Configuration("RepACzcionkaRozmiarTekst", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Currency)]
        public double RepACzcionkaRozmiarTekst { get; set; } = 7;

        /// <summary>
        /// The group objects below start as null in their initializers. The constructor creates
        /// every one of them, and ToString and ReadConfiguration dereference them without null
        /// checks.
        /// </summary>
        private Wypisy wypisy = null;
        /// <summary>
        /// Konfiguracja wypisów
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("Wypisy", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Wypisy Wypisy
        {
            set { wypisy = value; }
            get { return wypisy; }
        }
        
        /// <summary>
        /// Three separate Marginesy instances are held: a general one and one each for Repertorium
        /// A and Repertorium B, each under its own group key.
        /// </summary>
        private Marginesy marginesy = null;
        /// <summary>
        /// Konfiguracja wydruków
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("Marginesy", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Marginesy Marginesy
        {
            set { marginesy = value; }
            get { return marginesy; }
        }

        /// <summary>
        /// Konfiguracja wydruków
        /// </summary>
        private Marginesy marginesyA = null;
        /// <summary>
        /// The group key here is MarginesyRepA, which the ReadConfiguration switch also handles.
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("MarginesyRepA", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Marginesy MarginesyRepA
        {
            set { marginesyA = value; }
            get { return marginesyA; }
        }

        /// <summary>
        /// Konfiguracja wydruków
        /// </summary>
        private Marginesy marginesyB = null;
        [FENLETEC.Classes.Attributes.Configuration("MarginesyRepB", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Marginesy MarginesyRepB
        {
            set { marginesyB = value; }
            get { return marginesyB; }
        }

        private Faktura faktura = null;
        /// <summary>
        /// Konfiguracja faktury
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("Faktura", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Faktura Faktura
        {
            set { faktura = value; }
            get { return faktura; }
        }

        private Zestawienia zestawienia = null;
        /// <summary>
        /// Konfiguracja zestawień
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("Zestawienia", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Zestawienia Zestawienia
        {
            set { zestawienia = value; }
            get { return zestawienia; }
        }

        private KartaTransakcji karta = null;
        /// <summary>
        /// Konfiguracja karty transakcji
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("KartaTransakcji", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public KartaTransakcji KartaTransakcji
        {
            set { karta = value; }
            get { return karta; }
        }

        private OpisParser autoParser = null;
        /// <summary>
        /// Konfiguracja automatu parsującego tworzącego FENLETEC-OPIS
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("AutoOpis", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public OpisParser AutoOpis
        {
            set { autoParser = value; }
            get { return autoParser; }
        }

        private Plugins plugins = null;
        /// <summary>
        /// Konfiguracja wszystkich spluginów i wtyczek
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("Plugins", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Plugins Plugins
        {
            set { plugins = value; }
            get { return plugins; }
        }

        private Kalendarz kalendarz = null;
        /// <summary>
        /// Konfiguracja kalendarza
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("Kalendarz", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Kalendarz Kalendarz
        {
            set { kalendarz = value; }
            get { return kalendarz; }
        }

        private Finanse finanse = null;
        /// <summary>
        /// Konfiguracja opłat w fakturach dla finansow
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("Finanse", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Group, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.None)]
        public Finanse Finanse
        {
            set { finanse = value; }
            get { return finanse; }
        }
        
        /// <summary>
        /// Public array behind AktyDoZaznaczenia. It starts with one element holding 0, so the
        /// getter returns "0, " until a non-empty string is assigned.
        /// </summary>
        public int[] aktyDoZaznaczenia = new int[1];
        /// <summary>
        /// Akty do zaznaczania na liście
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("AktyDoZaznaczenia", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Character)]
        public string AktyDoZaznaczenia
        {
            // Parses any text in which runs of digits are separated by runs of other characters.
            // For example, "301, 401" or "301, 401, " both yield {301, 401}. An empty string
            // leaves the current array as it is.
            set
            {
                int ile = 0;
                string natemat = "";
                if (value.Length > 0)
                {
                    // The first pass only counts digit runs so the array can be sized exactly. In
                    // "301, 401", i skips "301", counts 1, then skips ", " and stops on '4'.
                    for (int i = 0; i < value.Length; i++)
                    {
                        while (i < value.Length && "0123456789".IndexOf(value[i]) != -1)
                            i++;
                        ile++;
                        while (i < value.Length && "0123456789".IndexOf(value[i]) == -1)
                            i++;
                        // Steps back one place because the for loop's i++ would otherwise skip the
                        // first digit of the next run. Trailing separators end the loop without
                        // adding to the count.
                        i--;
                    }
                    aktyDoZaznaczenia = new int[ile];
                    int k = 0;
                    // The second pass walks the same positions as the first, so k never exceeds
                    // the count from the first pass.
                    for (int i = 0; i < value.Length; i++)
                    {
                        while (i < value.Length && "0123456789".IndexOf(value[i]) != -1)
                        {
                            natemat += value[i].ToString();
                            i++;
                        }
                        // The value must begin with a digit. A leading separator produces an empty
                        // token, and Convert.ToInt16 rejects it with a FormatException. Numbers
                        // above 32767 overflow Int16 and throw OverflowException.
                        aktyDoZaznaczenia[k] = Convert.ToInt16(natemat);
                        natemat = "";
                        k++;
                        while (i < value.Length && "0123456789".IndexOf(value[i]) == -1)
                            i++;
                        i--;
                    }
                }
            }
            // Joins the numbers with ", " after each one, including the last. The result is "301,
            // 401, ", which the setter accepts again because trailing separators are ignored.
            get
            {
                string ret = "";
                if (aktyDoZaznaczenia.Length > 0)
                    foreach (int i in aktyDoZaznaczenia)
                        ret += i.ToString() + ", ";
                return ret;
            }
        }

        /// <summary>
        /// These public fields back AutoUwagiOS and RemarksTextOS. They have no initializers, so
        /// their defaults come only from the constructor.
        /// </summary>
        public bool autoUwagiOS;
        public string remarksTextOS;

        [FENLETEC.Classes.Attributes.Configuration("AutoUwagiOS", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Boolean)]
        public bool AutoUwagiOS
        {
            set { autoUwagiOS = value; }
            get { return autoUwagiOS; }
        }

        [FENLETEC.Classes.Attributes.Configuration("RemarksTextOS", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Character)]
        public string RemarksTextOS
        {
            set { remarksTextOS = value; }
            get { return remarksTextOS; }
        }

        /// <summary>
        /// The critical and medium levels are public fields that the constructor sets to 5 and 0
        /// directly. This bypasses the clamp in the PoziomSredni setter.
        /// </summary>
        public int poziomKrytyczny;

        public int poziomSredni;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public Repertorium()
		{
            // Reassigns the same defaults that most field initializers already hold. It also
            // supplies the only defaults for autoUwagiOS, remarksTextOS and the two level fields,
            // and it creates the group objects.
            przelacz=false;
            pusta=false;
            tytulowa=true;

            PodsumowanieOplatMiesiecznieWRepA = true;
            podsumowanieOplatWRepA=true;
            pokazDaneSzczegoloweOsobWRepA = false;
            numeracjaStron=NumeracjaStronType.Str1A1B;
            strona=1;
            pamietaj=true;
            drukPoziomy=false;
            zero=false;
            numeruj=true;
            akt=true;
            czysc = true;
            CzyscOczekujaceDni = 31;
            klasyfikujWypisy = 301;
            sortuj=true;

            notariuszWDodCzy = false;
            notariuszWRepA = false;
            zastepcaNotWDodCzy = true;
            zastepcaNotWRepA = true;

            // Automatic remarks are on by default, and the default remark text is a multi-line
            // string joined with "\r\n".
            autoUwagiOS = true;
            remarksTextOS = "W dniu dzisiejszym:\r\n- Został złożony wniosek wieczystoksięgowy zawarty w akcie notarialnym, \r\n- Została wniesiona opłata sądowa należna z aktu notarialnego.";

            idDomyslnegoUslugodawcy = 1;
            // These three settings are assigned through their properties rather than their fields.
            // With plain setters the effect is the same.
            GiifApiProd = false;

            oplatyZaWpisRejestruSpadkowegoText = "Opłata za wpis do Rejestru Spadkowego";
            wstawOplatyZaWpisRejestruSpadkowego = true;
            OplataZaWpisRejestruSpadkowego = 5.00;

            oplatyZaWpisCrewanText = "Opłata za wpis do CREWAN";
            wstawOplatyZaWpisCrewan = true;
            OplataZaWpisCrewan = 5.00;

            // Critical level 5 and medium level 0 keep the medium level below the critical one, as
            // the PoziomSredni setter requires.
            poziomKrytyczny= 5;
            poziomSredni=0;


            // Each group object is created with its own default constructor. A Repertorium built
            // this way therefore has no null groups until a setter or ReadConfiguration replaces
            // one.
            wypisy=new Wypisy(  );
            marginesy = new Marginesy();
            marginesyA = new Marginesy();
            marginesyB = new Marginesy();
            faktura=new Faktura();
            zestawienia=new Zestawienia();
            karta=new KartaTransakcji();

            autoParser=new OpisParser();
            plugins=new Plugins();
            kalendarz=new Kalendarz();
            finanse=new Finanse();
        }

		/// <summary>
		/// Wypisuje wszystkie ustawienia w konfiguracji
		/// </summary>
		/// <returns></returns>
		public override string ToString()
        {
            // Builds a Polish multi-line summary from a subset of the fields, joined with "\n".
            // Each nested group contributes its own ToString. It throws NullReferenceException if
            // any of those group properties has been set to null.
            return "Konfiguracja repertorium: "+
                "\n\n"+
                "Przełącz widok po dodaniu czynności: "+przelacz.ToString()+
                "\nDomyślnie pierwsza strona wydruku pusta: "+pusta.ToString()+
                "\nNumer strony kolejnego wydruku Repertorium A: "+strona.ToString()+
                "\nNumeracja stron: "+numeracjaStron.ToString()+
                "\nPamiętaj numer stronu po drukowaniu Repertorium A: "+pamietaj.ToString()+
                "\nWymuszaj wydruk poziomy Repertorium A: "+drukPoziomy.ToString()+
                "\nWstaw '0,00' w niewypełnione pola opłat: "+zero.ToString()+
                "\nNumeruj paragrafy Edytora AKT2003: "+numeruj.ToString()+
                "\nDodaj napis 'AKT NOTARIALNY': "+akt.ToString()+
                "\nRaz w miesiącu czyść oczekujące czynności notarialne: "+czysc.ToString()+
                "\nKlasyfikuj tworzone wypisy jako numer statystyczny: "+klasyfikujWypisy.ToString()+
                "\nSortuj rosnąco w widoku 'Dodawanie czynności': "+sortuj.ToString()+
                "\n"+wypisy.ToString()+
                "\n\n"+marginesy.ToString()+
                "\n\n"+faktura.ToString()+
                "\n\n"+zestawienia.ToString()+
                "\n\n"+karta.ToString()+
                "\n\n"+autoParser.ToString()+
                "\nNumery statystyczne do zaznaczenia jako akt:"+AktyDoZaznaczenia;
        }

		/// <summary>
		/// Przebudowuje pewne ustawienia jeśli odczytana konfiguracja jest pusta
		/// </summary>
		public void SprawdzWymagane()
        {
            // The first branch handles an unset or invalid id below 1. The else-if branch checks
            // that a positive id still has a matching row. Both fall back to the lowest positive
            // id_uslugodawcy.
            if (idDomyslnegoUslugodawcy < 1)
            {
                // LIMIT 0,1 returns only the first row of the ascending order, which is the
                // smallest id above 0.
                string s = BD.SExQueryS("SELECT id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy > 0 ORDER BY id_uslugodawcy LIMIT 0,1");
                if (s.Length > 0)
                {
                    // The id changes only when the returned string is non-empty. Otherwise the
                    // value stays below 1, and the string must parse as Int64 or Convert.ToInt64
                    // throws.
                    idDomyslnegoUslugodawcy = Convert.ToInt64(s);
                }
            }
            else if (BD.SExQueryS("SELECT id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy = " + idDomyslnegoUslugodawcy.ToString() + " ORDER BY id_uslugodawcy LIMIT 0,1").Length < 1)
            {
                // Reached when the configured id produced an empty result. The same lowest-id
                // query then replaces it, and if that also comes back empty the stale id is kept.
                string s = BD.SExQueryS("SELECT id_uslugodawcy FROM uslugodawca WHERE id_uslugodawcy > 0 ORDER BY id_uslugodawcy LIMIT 0,1");
                if (s.Length > 0)
                {
                    idDomyslnegoUslugodawcy = Convert.ToInt64(s);
                }
            }

            // A rate id of 0 or less, including the 0 a fresh instance holds, becomes 7.
            if (idStawkiPodatkuOplatyNotarialnej < 1) idStawkiPodatkuOplatyNotarialnej= 7;

            // Checks KlasyfikujWypisy on the Repertorium held by RepertoriumConfiguration2, not on
            // this instance. It shows a modal Yes/No box, so the method must run where Windows
            // Forms can display one, and only a Yes answer writes 401.
            if (RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy != 401)
                if (System.Windows.Forms.MessageBox.Show("Obecnie domyślna statystyka dla nowo dodanych powiązanych wypisów jest inna niż poświadczenie(401).\r\nCzy przywrócić poświadczenie(401)?", "Uwaga !!!", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    RepertoriumConfiguration2.Repertorium.KlasyfikujWypisy = 401;
        }

		/// <summary>
		/// Odczytuje konfigurację repertorium z pliku XML
		/// </summary>
		/// <returns>Odczytana konfiguracja</returns>
		public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            // The result is a new instance, so any setting absent from the XML keeps its
            // constructor default rather than a value from this object.
            Repertorium conf = new Repertorium();
            string param;

            // Reads node by node and ends either when the reader runs out of input or at the first
            // EndElement node this loop reads itself. The reader is therefore expected to be
            // positioned inside the repertorium element when the method is called.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.EndElement)
                    break;

                // Each node name, the reader and the new instance are passed to SetParameter. A
                // non-null return value is then matched against the group keys below, and any
                // other string is ignored.
                param = SetParameter(reader.Name.ToString(), reader, conf);

                if (param != null)
                {
                    switch (param)
                    {
                        case "Wypisy":
                            // Each group case calls ReadConfiguration on this instance's existing
                            // group object, hands it the same reader so it advances through the
                            // nested element, and stores the cast result in the new instance.
                            conf.wypisy = (Wypisy)wypisy.ReadConfiguration(reader);
                            break;
                        case "Marginesy":
                            conf.marginesy = (Marginesy)marginesy.ReadConfiguration(reader);
                            break;
                        case "MarginesyRepA":
                            conf.MarginesyRepA = (Marginesy)marginesyA.ReadConfiguration(reader);
                            break;
                        case "MarginesyRepB":
                            conf.MarginesyRepB = (Marginesy)marginesyA.ReadConfiguration(reader);
                            break;
                        case "Faktura":
                            conf.faktura = (Faktura)faktura.ReadConfiguration(reader);
                            break;
                        case "Zestawienia":
                            conf.zestawienia = (Zestawienia)zestawienia.ReadConfiguration(reader);
                            break;
                        case "KartaTransakcji":
                            conf.karta = (KartaTransakcji)karta.ReadConfiguration(reader);
                            break;
                        case "AutoOpis":
                            conf.autoParser = (OpisParser)autoParser.ReadConfiguration(reader);
                            break;
                        case "Plugins":
                            conf.plugins = (Plugins)plugins.ReadConfiguration(reader);
                            break;
                        case "Kalendarz":
                            conf.kalendarz = (Kalendarz)kalendarz.ReadConfiguration(reader);
                            break;
                        case "Finanse":
                            conf.finanse = (Finanse)finanse.ReadConfiguration(reader);
                            break;
                    }
                }
            }

            // The returned instance has not been through SprawdzWymagane; that check is a separate
            // call.
            return conf;
        }

        /// <summary>
        /// Setting the critical level does not adjust an existing medium level. For example,
        /// critical 5 with medium 4 stays at medium 4 if critical is later lowered to 2.
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("PoziomKrytyczny", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Numeric)]
        public int PoziomKrytyczny { get => poziomKrytyczny; set => poziomKrytyczny = value; }
        /// <summary>
        /// The medium level is clamped to one below the critical level, so with critical 5, setting
        /// 7 or 5 stores 4 and setting 3 stores 3. The clamp uses the critical value present at
        /// that moment, so PoziomKrytyczny must be set first for the bound to apply.
        /// </summary>
        [FENLETEC.Classes.Attributes.Configuration("PoziomSredni", FENLETEC.Classes.Attributes.ConfigurationAttribute.ConfigurationType.Element, FENLETEC.Classes.Attributes.ConfigurationAttribute.ElementType.Numeric)]
        public int PoziomSredni { get => poziomSredni; set { if (value >= poziomKrytyczny) poziomSredni = poziomKrytyczny - 1; else poziomSredni = value; } }
    }
}
