using System.IO;
using System.Xml.Serialization;

namespace EKW.Classes.Xml
{
    /// <summary>
    /// Dokument XML typu T (klasy wygenerowanej ze schematu) z jego schematem XSD.
    /// </summary>
    public abstract class XmlBase<T> where T : class, new()
    {
        internal T document = new T();
        public string XsdSchema;

        private static XmlSerializer serializer;

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(T));
                }
                return serializer;
            }
        }

        public virtual string Serialize()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serializer.Serialize(ms, document);
                ms.Seek(0, SeekOrigin.Begin);
                using (StreamReader sr = new StreamReader(ms))
                {
                    return sr.ReadToEnd();
                }
            }
        }
    }
}
