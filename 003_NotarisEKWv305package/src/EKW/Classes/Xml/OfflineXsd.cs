/*
 * Holds a Link string and an Xsd string, both starting empty.
 */
namespace EKW.Classes.Xml
{
    public class OfflineXsd
    {
        public string Link = "";
        public string Xsd = "";
    }

}
