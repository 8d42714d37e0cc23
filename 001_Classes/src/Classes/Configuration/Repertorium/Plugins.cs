using System;
using System.Xml;

using FENLETEC.Classes;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.Configuration.Plugins;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Klasa reprezentujaca dzial Plugins w konfiguracji
    /// </summary>
    public sealed class Plugins: ConfigurationBase
    {
        private Boolean giiFXTB, giiFKantoria, giiFManual;
        private XTB xtb;
        private Kantoria kantoria;

        /// <summary>
        /// Pole oznaczajace, czy uruchamiac plugin XTB we wprowadzaniu oplat
        /// </summary>
        [Configuration("GiiFXTB", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean GiiFXTB
        {
            set { this.giiFXTB = value; }
            get { return this.giiFXTB; }
        }

        /// <summary>
        /// Pole oznaczajace, czy uruchamiac plugin Kantoria we wprowadzaniu oplat
        /// </summary>
        [Configuration("GiiFKantoria", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean GiiFKantoria
        {
            set { this.giiFKantoria = value; }
            get { return this.giiFKantoria; }
        }

        /// <summary>
        /// Pole oznaczajace, czy uruchamiac plugin manualny we wprowadzaniu oplat
        /// </summary>
        [Configuration("GiiFManual", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public Boolean GiiFManual
        {
            set { this.giiFManual = value; }
            get { return this.giiFManual; }
        }

        [Configuration("EKWEnable", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool EKWEnable { get; set; }

        /// <summary>
        /// Pole zawierajace w sobie ustawienia pluginu XTB
        /// </summary>
        [Configuration("XTB", ConfigurationAttribute.ConfigurationType.Group, ConfigurationAttribute.ElementType.None)]
        public XTB XTB
        {
            set { this.xtb = value; }
            get { return this.xtb; }
        }

        /// <summary>
        /// Pole zawierajace w sobie ustawienia pluginu Kantoria
        /// </summary>
        [Configuration("Kantoria", ConfigurationAttribute.ConfigurationType.Group, ConfigurationAttribute.ElementType.None)]
        public Kantoria Kantoria
        {
            set { this.kantoria = value; }
            get { return this.kantoria; }
        }

        [Configuration("EKW", ConfigurationAttribute.ConfigurationType.Group, ConfigurationAttribute.ElementType.None)]
        public Ekw Ekw { get; set; }

        [Configuration("CC2DocumentAI", ConfigurationAttribute.ConfigurationType.Group, ConfigurationAttribute.ElementType.None)]
        public CC2DocumentAI CC2DocumentAI { get; set; }

        /// <summary>
        /// Adres usług CreamCloud (CreamCloudApi)
        /// </summary>
        [Configuration("CreamCloudUrl", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string CreamCloudUrl { get; set; } = "https://cloud.softcream.pl/accounting/notaris/v1/";

        /// <summary>
        /// Konstruktor - inicjuje wartosci
        /// </summary>
        public Plugins()
        {
            this.giiFXTB=false;
            this.giiFKantoria=false;
            this.giiFManual=false;
            // EKW is the only plugin switched on by default; the three GiiF flags start off.
            this.EKWEnable = true;
            // The sub-sections are created here, so ReadConfiguration can call their readers on
            // this instance and callers always get a non-null section.
            this.xtb=new XTB();
            this.kantoria=new Kantoria();
            Ekw = new Ekw();
            this.CC2DocumentAI = new CC2DocumentAI();
        }

        /// <summary>
        /// Dekoduje dzial Plugins z konfiguracji repertorium na tekst
        /// </summary>
        /// <returns></returns>
        public override String ToString()
        {
            return "Konfiguracja pluginów: \n\n"+
                "XTB: "+this.giiFXTB+
                "\nKantoria: + "+this.giiFKantoria+
                "\nGiiF Manual: "+this.giiFManual+"\nEKW: " + EKWEnable;
        }

        /// <summary>
        /// Czyta dzial Plugins z konfiguracji aplikacji repertorium
        /// </summary>
        /// <param name="reader">Obiekt odczytujacy pliki XML</param>
        /// <returns>Obiekt ConfigurationBase; w przypadku tej klasy
        /// jest to obiekt klasy Plugins wypelniony danymi wczytanymi
        /// z pliku konfiguracyjnego. Wymagana jest konwersja na rzeczywisty typ obiektu</returns>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            // Elements missing from the file keep the constructor defaults of this fresh instance.
            // That instance is returned, not this one, so the caller must cast it back to Plugins.
            Plugins temp=new Plugins();

            while(reader.Read())
            {
                // The first end tag closes the Plugins element. Each nested reader has to consume
                // its own closing tag, or this loop would stop early.
                if(reader.NodeType==XmlNodeType.EndElement)
                    break;
                
                String tmp = SetParameter(reader.Name, reader, temp);

                if(tmp != null)
                {
                    // When SetParameter hands back a name, it is a group section. That section is
                    // read by this instance's member and stored on temp.
                    switch(tmp)
                    {
                        case "XTB":
                            temp.XTB=(XTB)xtb.ReadConfiguration(reader);
                            break;
                        case "Kantoria":
                            temp.Kantoria=(Kantoria)kantoria.ReadConfiguration(reader);
                            break;
                        case "EKW":
                            temp.Ekw = (Ekw)Ekw.ReadConfiguration(reader);
                            break;
                        case "CC2DocumentAI":
                            temp.CC2DocumentAI = (CC2DocumentAI)CC2DocumentAI.ReadConfiguration(reader);
                            break;
                    }
                }
            }

            return temp;
        }
    }
}
