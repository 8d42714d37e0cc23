/*
 * Holds a document object of a schema-generated type T and serializes it with one serializer per
 * closed type T. It validates that XML against XsdSchema plus the schemas in XsdRequired. Validate
 * first serializes the document and loads the schemas, putting any failure there in Err, and only
 * then validates, putting schema violations in ValidationErr. Both are cleared at the start of
 * each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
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
        public List<OfflineXsd> XsdRequired = new List<OfflineXsd>();

        /// <summary>Opis błędu walidacji względem schematu (pusty, gdy dokument jest poprawny).</summary>
        public string ValidationErr { get; private set; } = "";
        /// <summary>Błąd wczytania dokumentu lub schematu.</summary>
        public string Err { get; private set; } = "";

        private static XmlSerializer serializer;

        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    // Built on first use and then reused, because building an XmlSerializer for a
                    // type is costly.
                    serializer = new XmlSerializer(typeof(T));
                }
                return serializer;
            }
        }

        /// <summary>
        /// Walidacja dokumentu względem schematu XsdSchema (ze schematami XsdRequired, do których się odwołuje).
        /// </summary>
        public virtual bool Validate()
        {
            Err = "";
            ValidationErr = "";
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(Serialize());
                foreach (OfflineXsd item in XsdRequired)
                {
                    // Each required schema is added under its namespace Link before the main
                    // schema, which may refer to it.
                    doc.Schemas.Add(item.Link, new XmlTextReader(new StringReader(item.Xsd)));
                }
                doc.Schemas.Add(XmlSchema.Read(new XmlTextReader(new StringReader(XsdSchema)), null));
            }
            catch (Exception ex)
            {
                Err = ex.ToString();
                return false;
            }
            try
            {
                // With a null handler the first violation throws XmlSchemaValidationException, so
                // ValidationErr holds only that first message.
                doc.Validate(null);
                return true;
            }
            catch (XmlSchemaValidationException ex)
            {
                ValidationErr = ex.Message;
                return false;
            }
        }

        public virtual string Serialize()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serializer.Serialize(ms, document);
                // Rewinds the stream so the reader starts at the beginning of the written XML.
                ms.Seek(0, SeekOrigin.Begin);
                using (StreamReader sr = new StreamReader(ms))
                {
                    return sr.ReadToEnd();
                }
            }
        }
    }
}
