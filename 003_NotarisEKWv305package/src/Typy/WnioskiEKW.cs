using System.Xml.Serialization;
using System.Security.Cryptography;
using EKW.Classes.Attributes;

namespace NordeZa.Typy
{
    using EKW.Classes.Extensions;
    using EKW.Classes.Xml;
    /// <summary>
    /// Typ wniosku o wpis do ksiąg wieczystych za pomocą elektronicznego wniosku wieczystoksięgowego
    /// </summary>
    public class WniosekEkwXml : XmlBase<Wniosek>
    {
        public WniosekEkwXml() : base()
        {
            // The schema text comes from the embedded resources and is handed to the base class.
            XsdSchema = Properties.Resources.elektronicznePostepowanieWieczystoksiegowe_1_18;
        }
        public override string Serialize()
        {
            return base.Serialize();
        }
        public void Load(Wniosek w)
        {
            // Replaces the held document as is. Nothing is checked here.
            document = w;
        }
    }


}
