/*
 * Configuration section with two settings, each tagged with the XML element name and value kind it
 * is bound to. Reading is passed to the base class generic ReadConfiguration helper with this type
 * as argument.
 */
using System.Xml;
using FENLETEC.Classes.Attributes;

namespace FENLETEC.Classes.Configuration.Plugins
{
    public sealed class CC2DocumentAI : ConfigurationBase
    {
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            return ReadConfiguration<CC2DocumentAI>(reader);
        }

        /// <summary>
        /// Starts as true for a new instance.
        /// </summary>
        [Configuration("DodajNaListeImpotrtuCzynnosci", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.Boolean)]
        public bool DodajNaListeImpotrtuCzynnosci { get; set; } = true;        

        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        [Configuration("InstanceURL", ConfigurationAttribute.ConfigurationType.Element,
           ConfigurationAttribute.ElementType.Character)]
        public string InstanceURL { get; set; } = "";
    }
}
