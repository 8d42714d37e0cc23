/*
 * Configuration section holding a single long setting bound to the IdFirmyDoGiif element. Reading
 * is passed to the base class generic helper with this type as argument.
 */
using System.Xml;
using FENLETEC.Classes.Attributes;

namespace FENLETEC.Classes.Configuration.Plugins
{
    public sealed class Kantoria : ConfigurationBase
    {
        /// <summary>
        /// The backing value starts at 1 for every new instance.
        /// </summary>
        private long idFirmyDoGiif = 1;
        [Configuration("IdFirmyDoGiif", ConfigurationAttribute.ConfigurationType.Element,
            ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdFirmyDoGiif
        {
            get { return idFirmyDoGiif; }
            set { idFirmyDoGiif = value; }
        }
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            return ReadConfiguration<Kantoria>(reader);
        }
    }
}
