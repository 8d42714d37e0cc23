/*
 * Holds one boolean Enable setting, true by default, and rebuilds it from XML. A fresh default
 * instance receives each node up to the first end tag through SetParameter, and that instance is
 * returned.
 */
using System;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.Configuration.Repertorium
{
	public sealed class Finanse : ConfigurationBase
	{
		[Configuration("Enable", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
		public bool Enable { get; set; }

        public Finanse() : this(true) { }
        
        public Finanse(bool enable)
        {
            Enable = enable;
        }

        public override string ToString()
        {
            return "Finanse:" + "\n\n" + 
                    "Enable: " + Enable.ToString();
        }

		public override ConfigurationBase ReadConfiguration(System.Xml.XmlTextReader reader)
		{
			// Values go onto a new instance, not this one, so a setting absent from the XML keeps
			// the constructor default of true.
			Finanse finanseRet = new Finanse();

			while (reader.Read())
			{
				// Reading stops at the first end tag reached, leaving any later nodes to the
				// caller.
				if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
					break;

				this.SetParameter(reader.Name, reader, finanseRet);
			}

			return finanseRet;
		}
	}
}
