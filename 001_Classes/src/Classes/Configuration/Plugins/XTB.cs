/*
 * Configuration section with one id, two template strings and two flags, each property tagged with
 * the XML element it is bound to. ReadConfiguration builds a fresh instance carrying the field
 * defaults below, then hands each node of the reader to the base class SetParameter until it
 * reaches an end element.
 */
using System.Xml;
using FENLETEC.Classes.Attributes;

namespace FENLETEC.Classes.Configuration.Plugins
{
    public sealed class XTB : ConfigurationBase
    {
        /// <summary>
        /// New instances start with id 1, empty template strings, TylkoGiif false and
        /// AnalizaPoPESEL true.
        /// </summary>
        long idFirmyDoGiif = 1;
        string szablonRaportow = "";
        string szablonRaportowAML = "";
        bool tylkoGiif;
        bool analizaPoPESEL=true;
        [Configuration("IdFirmyDoGiif", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdFirmyDoGiif
        {
            get { return idFirmyDoGiif; }
            set { idFirmyDoGiif = value; }
        }

        [Configuration("SzablonRaportow", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string SzablonRaportow
        {
            get { return szablonRaportow; }
            set { szablonRaportow = value; }
        }

        [Configuration("SzablonRaportowAML", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Character)]
        public string SzablonRaportowAML
        {
            get { return szablonRaportowAML; }
            set { szablonRaportowAML = value; }
        }

        [Configuration("TylkoGiif", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.Boolean)]
        public bool TylkoGiif
        {
            get { return tylkoGiif; }
            set { tylkoGiif = value; }
        }
        [Configuration("AnalizaPoPESEL", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.Boolean)]
        public bool AnalizaPoPESEL
        {
            get { return analizaPoPESEL; }
            set { analizaPoPESEL = value; }
        }

        /// <summary>
        /// Returns a new object; the instance this is called on is not modified here.
        /// </summary>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            XTB config = new XTB();

            while (reader.Read())
            {
                // The loop ends at the first end-element node of any name. Every other node,
                // including whitespace or text, reaches SetParameter under the reader's current
                // name.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                SetParameter(reader.Name, reader, config);
            }
            return config;
        }
    }
}
