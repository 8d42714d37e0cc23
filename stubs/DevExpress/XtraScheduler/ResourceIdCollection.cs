// Stand-in for the resource ids of DevExpress XtraScheduler appointments, written from the project's calls, not
// taken from the vendor: the ids of an appointment's resources and their XML form.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.XtraScheduler
{
    public class ResourceIdCollection : List<object> { }
}

namespace DevExpress.XtraScheduler.Xml
{
    public class AppointmentResourceIdCollectionXmlPersistenceHelper
    {
        private readonly ResourceIdCollection ids;

        public AppointmentResourceIdCollectionXmlPersistenceHelper(ResourceIdCollection ids)
        {
            this.ids = ids;
        }

        public string ToXml()
        {
            return new XElement("ResourceIds", ids.Select(id => new XElement("ResourceId",
                new XAttribute("Type", id.GetType().FullName), new XAttribute("Value", System.Convert.ToString(id, CultureInfo.InvariantCulture))))).ToString(SaveOptions.DisableFormatting);
        }

        public static ResourceIdCollection ObjectFromXml(ResourceIdCollection ids, string xml)
        {
            foreach (XElement e in XElement.Parse(xml).Elements("ResourceId"))
            {
                var type = System.Type.GetType((string)e.Attribute("Type")) ?? typeof(string);
                ids.Add(System.Convert.ChangeType((string)e.Attribute("Value"), type, CultureInfo.InvariantCulture));
            }
            return ids;
        }
    }
}
