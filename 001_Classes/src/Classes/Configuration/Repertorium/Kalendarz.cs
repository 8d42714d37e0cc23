/*
 * Holds the calendar section's boolean Enable switch, true unless the XML says otherwise.
 * ReadConfiguration fills a new default instance through SetParameter until an end tag appears.
 */
using System;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.Configuration.Repertorium
{
	public sealed class Kalendarz : ConfigurationBase
	{
		[Configuration("Enable", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
		public bool Enable { get; set; }

		public Kalendarz() : this(true) { }

		public Kalendarz(bool enable)
		{
			Enable = enable;
		}

		public override string ToString()
		{
			return "Kalendarz:" + "\n\n" +
					"Enable: " + Enable.ToString();
		}

		public override ConfigurationBase ReadConfiguration(System.Xml.XmlTextReader reader)
		{
			// The result is a separate object, so this instance is never changed by reading.
			Kalendarz kalendarzRet = new Kalendarz();

			while (reader.Read())
			{
				// The first closing tag met ends this section's reading.
				if (reader.NodeType == System.Xml.XmlNodeType.EndElement)
					break;

				this.SetParameter(reader.Name, reader, kalendarzRet);
			}

			return kalendarzRet;
		}
	}
}
