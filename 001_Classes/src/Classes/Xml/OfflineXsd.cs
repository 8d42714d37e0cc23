/*
 * Pairs a target namespace (Link) with XSD text held in memory.
 */
namespace FENLETEC.Classes.Xml
{
    public class OfflineXsd
    {
        public string Link = "";
        public string Xsd = "";
    }
}
