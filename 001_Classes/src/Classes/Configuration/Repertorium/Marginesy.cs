using System;
using System.Xml;

using FENLETEC.Classes.Attributes;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Klasa reprezentuje dział Marginesy w konfiguracji repertorium
    /// </summary>
    public sealed class Marginesy:ConfigurationBase
    {
        private Int32 gorny;
        private Int32 dolny;
        private Int32 lewy;
        private Int32 prawy;

        /// <summary>
        /// Pole przechowuje wartosc górnego marginesu na wydruku faktury
        /// </summary>
        [Configuration("Gorny", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public Int32 Gorny
        {
            set { this.gorny = value; }
            get { return this.gorny; }
        }

        /// <summary>
        /// Pole przechowuje wartość dolnego marginesu na wydruku faktury
        /// </summary>
        [Configuration("Dolny", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public Int32 Dolny
        {
            set { this.dolny = value; }
            get { return this.dolny; }
        }

        /// <summary>
        /// Pole przechowuje wartość lewego marginesu na wydruku faktury
        /// </summary>
        [Configuration("Lewy", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public Int32 Lewy
        {
            set { this.lewy = value; }
            get { return this.lewy; }
        }

        /// <summary>
        /// Pole przechowuje wartość prawego marginesu na wydruku faktury
        /// </summary>
        [Configuration("Prawy", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public Int32 Prawy
        {
            set { this.prawy = value; }
            get { return this.prawy; }
        }

        /// <summary>
        /// Ustawia wartości domyślne elementów w dziale Marginesy
        /// </summary>
        public Marginesy():this(100, 100, 100, 100)
        {
        }

        /// <summary>
        /// Ustawia wartości elementów w dziale Marginesy
        /// </summary>
        /// <param name="gorny">Górny margines</param>
        /// <param name="dolny">Dolny margines</param>
        /// <param name="lewy">Lewy margines</param>
        /// <param name="prawy">Prawy margines</param>
        public Marginesy(Int32 gorny, Int32 dolny, Int32 lewy, Int32 prawy)
        {
            // Values are stored as given with no range check, so zero or negative margins pass
            // through. The unit is not fixed in this class.
            this.gorny=gorny;
            this.dolny=dolny;
            this.lewy=lewy;
            this.prawy=prawy;
        }

        /// <summary>
        /// Konwertuje zawartość działu Marginesy konfiguracji repertorium na tekst
        /// </summary>
        /// <returns>Obiekt typu String</returns>
        public override String ToString()
        {
            // The text lists the margins as top, left, bottom, right, while the constructor takes
            // top, bottom, left, right. Mind this when matching printed values to arguments.
            return "Marginesy:\n\n"+
                "Górny: "+gorny.ToString()+"\n"+
                "Lewy: "+lewy.ToString()+"\n"+
                "Dolny: "+dolny.ToString()+"\n"+
                "Prawy: "+prawy.ToString();
        }

        /// <summary>
        /// Czyta dzial Marginesy z konfiguracji aplikacji repertorium
        /// </summary>
        /// <param name="reader">Obiekt odczytujacy pliki XML</param>
        /// <returns>Obiekt ConfigurationBase; w przypadku tej klasy
        /// jest to obiektklasy Marginesy wypelniony danymi wczytanymi
        /// z pliku konfiguracyjnego. Wymagana jest konwersja na rzeczywisty typ obiektu</returns>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            // Every side starts at the default of 100, and elements missing from the file keep it.
            // Reading stops at the first end-element node or at end of input, and callers cast the
            // result back to Marginesy.
            Marginesy temp=new Marginesy();

            while(reader.Read())
            {
                if(reader.NodeType==XmlNodeType.EndElement)
                    break;

                SetParameter(reader.Name, reader, temp);
            }

            return temp;
        }
    }
}
