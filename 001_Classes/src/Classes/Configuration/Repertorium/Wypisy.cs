/*
 * Holds one group of settings as fields and properties: a per-page fee, four switches, and ten
 * pairs of short codes and description texts. The parameterless constructor fills every value with
 * a default. ReadConfiguration starts from such a default instance and lets the base class's
 * SetParameter overwrite values from the XML nodes read in sequence. Any element missing from the
 * XML therefore keeps its default rather than becoming zero or null. ToString turns the fee, the
 * switches and the codes into a multi-line text.
 */
using System;
using System.Xml;

using FENLETEC.Classes.Attributes;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Sealed subclass of ConfigurationBase; every setting carries a Configuration attribute that
    /// pairs it with an XML element name and a value kind.
    /// </summary>
    public sealed class Wypisy : ConfigurationBase
    {
        /// <summary>
        /// Backing field for the fee; the parameterless constructor sets it to 6.0, and ToString
        /// prints it with the "F" format.
        /// </summary>
        private double oplata;

        /// <summary>
        /// Marked as Currency, unlike the Boolean and Character settings below.
        /// </summary>
        [Configuration("Oplata", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Currency)]
        public double Oplata
        {
            get
            {
                return oplata;
            }
            set
            {
                oplata = value;
            }
        }

        /// <summary>
        /// Backing field for Grupuj; true by default.
        /// </summary>
        private bool grupuj;

        [Configuration("Grupuj", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool Grupuj
        {
            get
            {
                return grupuj;
            }
            set
            {
                grupuj = value;
            }
        }

        /// <summary>
        /// Backing field for OplataUS; true by default.
        /// </summary>
        private bool oplataUS;

        [Configuration("OplataUS", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool OplataUS
        {
            get
            {
                return oplataUS;
            }
            set
            {
                oplataUS = value;
            }
        }

        /// <summary>
        /// The field, the property (PokazLiczbeStron) and the XML element (LiczbaStron) all use
        /// different names, so searching by one of them will not find the others.
        /// </summary>
        private bool strony;

        /// <summary>
        /// The element name here is LiczbaStron, not the property name; renaming the property
        /// leaves this name as it is.
        /// </summary>
        [Configuration("LiczbaStron", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool PokazLiczbeStron
        {
            get
            {
                return strony;
            }
            set
            {
                strony = value;
            }
        }

        /// <summary>
        /// Backing field for CzytajZAktu; true by default.
        /// </summary>
        private bool czytaj;

        [Configuration("CzytajZAktu", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool CzytajZAktu
        {
            get
            {
                return czytaj;
            }
            set
            {
                czytaj = value;
            }
        }

        /// <summary>
        /// First of ten confirmation codes, each with a matching Opis property further down; for
        /// example the default "STRON" goes with "dla stron".
        /// </summary>
        private string potwierdzenieKlient;

        [Configuration("PotwierdzenieKlient", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieKlient
        {
            get
            {
                return potwierdzenieKlient;
            }
            set
            {
                potwierdzenieKlient = value;
            }
        }

        private string potwierdzenieKsiegi;

        [Configuration("PotwierdzenieKsiegi", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieKsiegi
        {
            get
            {
                return potwierdzenieKsiegi;
            }
            set
            {
                potwierdzenieKsiegi = value;
            }
        }

        private string potwierdzenieGeodezja;

        [Configuration("PotwierdzenieGeodezja", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieGeodezja
        {
            get
            {
                return potwierdzenieGeodezja;
            }
            set
            {
                potwierdzenieGeodezja = value;
            }
        }

        private string potwierdzenieSpoldzielnia;

        [Configuration("PotwierdzenieSpoldzielnia", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieSpoldzielnia
        {
            get
            {
                return potwierdzenieSpoldzielnia;
            }
            set
            {
                potwierdzenieSpoldzielnia = value;
            }
        }

        private string potwierdzenieSkarbowy;

        [Configuration("PotwierdzenieSkarbowy", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieSkarbowy
        {
            get
            {
                return potwierdzenieSkarbowy;
            }
            set
            {
                potwierdzenieSkarbowy = value;
            }
        }

        private string potwierdzenieGmina;

        [Configuration("PotwierdzenieGmina", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieGmina
        {
            get
            {
                return potwierdzenieGmina;
            }
            set
            {
                potwierdzenieGmina = value;
            }
        }

        private string potwierdzenieMinisterstwo;

        [Configuration("PotwierdzenieMinisterstwo", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieMinisterstwo
        {
            get
            {
                return potwierdzenieMinisterstwo;
            }
            set
            {
                potwierdzenieMinisterstwo = value;
            }
        }

        private string potwierdzenieRolnictwo;

        [Configuration("PotwierdzenieRolnictwo", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieRolnictwo
        {
            get
            {
                return potwierdzenieRolnictwo;
            }
            set
            {
                potwierdzenieRolnictwo = value;
            }
        }

        private string potwierdzenieKRUS;

        [Configuration("PotwierdzenieKRUS", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieKRUS
        {
            get
            {
                return potwierdzenieKRUS;
            }
            set
            {
                potwierdzenieKRUS = value;
            }
        }

        private string potwierdzenieINNE;

        [Configuration("PotwierdzenieINNE", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string PotwierdzenieINNE
        {
            get
            {
                return potwierdzenieINNE;
            }
            set
            {
                potwierdzenieINNE = value;
            }
        }

        /// <summary>
        /// The Opis properties are auto-properties with no explicit fields; like the codes they are
        /// set in the constructor and are read from elements named after the property.
        /// </summary>
        [Configuration("OpisKlient", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisKlient { get; set; }

        [Configuration("OpisKsiegi", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisKsiegi { get; set; }

        [Configuration("OpisGeodezja", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisGeodezja { get; set; }

        [Configuration("OpisSpoldzielnia", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisSpoldzielnia { get; set; }

        [Configuration("OpisSkarbowy", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisSkarbowy { get; set; }

        [Configuration("OpisGmina", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisGmina { get; set; }

        [Configuration("OpisMinisterstwo", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisMinisterstwo { get; set; }

        [Configuration("OpisRolnictwo", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisRolnictwo { get; set; }

        [Configuration("OpisKRUS", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisKRUS { get; set; }

        [Configuration("OpisINNE", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string OpisINNE { get; set; }

        /// <summary>
        /// Passes one default for each of the 25 constructor parameters, in the order the long
        /// constructor declares them, so code i and description i form a pair, e.g. "SR" with "do
        /// ksiąg" and "US" with "do urzędu skarbowego". The literal 6.00F is a float that widens
        /// exactly to the double 6.0.
        /// </summary>
        public Wypisy() :
            this(6.00F, true, true, true, true, "STRON", "SR", "GEO", "SM", "US", "UG", "MSWiA", "ANR", "KRUS", "INNE",
                "dla stron", "do ksiąg", "do geodezji", "do spółdzielni mieszkaniowej", "do urzędu skarbowego", "do gminy",
                "do Ministerstwa Spraw Wewnętrznych i Administracji", "do Krajowego Ośrodka Wsparcia Rolnictwa", "do KRUS", "do inny") { }

        /// <summary>
        /// Copies each argument to its setting and does no checks, so null or empty strings are
        /// stored as they are. Adding a setting means adding a parameter here and a matching value
        /// in the parameterless constructor, in the same position.
        /// </summary>
        public Wypisy(double oplata, bool grupuj, bool oplataUS, bool strony, bool czytaj, string potwierdzenieKlient,
            string potwierdzenieKsiegi, string potwierdzenieGeodezja, string potwierdzenieSpoldzielnia, string potwierdzenieSkarbowy,
            string potwierdzenieGmina, string potwierdzenieMinisterstwo, string potwierdzenieRolnictwo, string potwierdzenieKRUS, string potwierdzenieINNE,
            string opisKlient, string opisKsiegi, string opisGeodezja, string opisSpoldzielnia, string opisSkarbowy, string opisGmina,
            string opisMinisterstwo, string opisRolnictwo, string opisKRUS, string opisINNE)
            : base()
        {
            this.oplata = oplata;
            this.grupuj = grupuj;
            this.oplataUS = oplataUS;
            this.strony = strony;
            this.czytaj = czytaj;
            this.potwierdzenieKlient = potwierdzenieKlient;
            this.potwierdzenieKsiegi = potwierdzenieKsiegi;
            this.potwierdzenieGeodezja = potwierdzenieGeodezja;
            this.potwierdzenieSpoldzielnia = potwierdzenieSpoldzielnia;
            this.potwierdzenieSkarbowy = potwierdzenieSkarbowy;
            this.potwierdzenieGmina = potwierdzenieGmina;
            this.potwierdzenieMinisterstwo = potwierdzenieMinisterstwo;
            this.potwierdzenieRolnictwo = potwierdzenieRolnictwo;
            this.potwierdzenieKRUS = potwierdzenieKRUS;
            // Unlike the lines before it, this assigns through the property, but its setter only
            // stores the value in potwierdzenieINNE, so the result is the same.
            this.PotwierdzenieINNE = potwierdzenieINNE;
            OpisKlient = opisKlient;
            OpisKsiegi = opisKsiegi;
            OpisGeodezja = opisGeodezja;
            OpisSpoldzielnia = opisSpoldzielnia;
            OpisSkarbowy = opisSkarbowy;
            OpisGmina = opisGmina;
            OpisMinisterstwo = opisMinisterstwo;
            OpisRolnictwo = opisRolnictwo;
            OpisKRUS = opisKRUS;
            OpisINNE = opisINNE;
        }

        /// <summary>
        /// Builds a readable summary; the ten Opis descriptions do not appear in it.
        /// </summary>
        public override string ToString()
        {
            // "F" uses the current culture's default number of decimal places and decimal
            // separator, so 6.0 comes out as "6.00" or "6,00". Booleans print as True or False,
            // and a null code prints as nothing.
            return "Wypisy:\n\n" +
                "Opłata za stronę wypisu: " + oplata.ToString("F") + "\n" +
                "Grupowanie wypisów: " + grupuj.ToString() + "\n" +
                "Pobieranie opłaty za wypis do Urzędu Skarbowego: " + oplataUS.ToString() + "\n" +
                "Pokazuj liczbę stron wypisu: " + strony.ToString() + "\n" +
                "Czytaj wypisy z aktu: " + czytaj.ToString() + "\n" +
                "Potwierdzenie wypisów dla klienta: " + potwierdzenieKlient + "\n" +
                "Potwierdzenie wypisów do ksiąg wieczystych: " + potwierdzenieKsiegi + "\n" +
                "Potwierdzenie wypisów do geodezji: " + potwierdzenieGeodezja + "\n" +
                "Potwierdzenie wypisów do spółdzielni: " + potwierdzenieSpoldzielnia + "\n" +
                "Potwierdzenie wypisów do Urzędu Skarbowego: " + potwierdzenieSkarbowy + "\n" +
                "Potwierdzenie wypisów do Urzędu Gminy: " + potwierdzenieGmina + "\n" +
                "Potwierdzenie wypisów do ministerstwa: " + potwierdzenieMinisterstwo + "\n" +
                "Potwierdzenie wypisów do Krajowego Ośrodka Wsparcia Rolnictwa: " + potwierdzenieRolnictwo + "\n" +
                "Potwierdzenie wypisów do KRUS: " + potwierdzenieKRUS + "\n" +
                "Potwierdzenie wypisów do INNE: " + potwierdzenieINNE;
        }

        /// <summary>
        /// Returns a new Wypisy and leaves the instance it is called on unchanged, so callers must
        /// use the returned object.
        /// </summary>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            // Starting from the parameterless constructor means that settings whose elements are
            // missing keep the defaults listed there.
            Wypisy wypisy = new Wypisy();

            // Stops either when Read returns false at the end of the input or at the first end
            // tag, which is assumed to close the enclosing section.
            while (reader.Read())
            {
                // Because the loop ends at the first end tag of any kind, it relies on
                // SetParameter moving the reader past each child element's own closing tag. If it
                // did not, the closing tag of the first child would end the loop and skip every
                // later setting.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                else
                {
                    // Hands over every node that is not an end tag, using the node's name and the
                    // reader. What each name does to the settings of the new instance is up to
                    // SetParameter.
                    SetParameter(reader.Name, reader, wypisy);
                }
            }

            // With an empty section the first Read reaches the end tag at once, so the caller gets
            // an object with only default values.
            return wypisy;
        }
    }
}
