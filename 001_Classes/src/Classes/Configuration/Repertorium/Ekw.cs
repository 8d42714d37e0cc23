/*
 * Holds one text setting, ekwUrl, preset by the constructor to a default address. Reading is
 * passed to the base class's generic reader, typed as Ekw.
 */
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.Configuration.Repertorium
{
	public sealed class Ekw : ConfigurationBase
	{
		[Configuration("ekwUrl", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
		public string EkwUrl { get; set; }

		public Ekw()
		{
			EkwUrl = "https://branzowa-ekw.ms.gov.pl/eukw_branz/menu.do";
		}

		public override ConfigurationBase ReadConfiguration(System.Xml.XmlTextReader reader)
		{
			return base.ReadConfiguration<Ekw>(reader);
		}
	}
}
