/*
 * Generic XmlBase<T> wraps one document object and validates its serialized XML. The constructor
 * creates the document and fills its empty nested members through construct; Validate() serializes
 * it with Serialize and checks it against XsdSchema plus the schemas in XsdRequired, trying the
 * main schema alone first.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLETEC.Classes.Xml
{
    public abstract partial class XmlBase<T> : IXmlBase where T : class, new()
    {
        /// <summary>
        /// Created here and replaced by Load when a string deserializes.
        /// </summary>
        internal T document = new T();
        /// <summary>
        /// Passed to Validate as offline schemas, each registered under its Link namespace in the
        /// second pass.
        /// </summary>
        public List<OfflineXsd> XsdRequired = new List<OfflineXsd>();
        private string err = "";
        private string vErr = "";
        public XmlBase()
        {
            construct(document);
        }

        public string ValidationErr { get => vErr; set => vErr = value; }
        public string Err { get => err; set => err = value; }

        /// <summary>
        /// Walidacja pliku
        /// </summary>
        internal bool Validate(string xmlStr, string xsdStr, OfflineXsd[] offlineXsd)
        {
            // Unlike the non-generic version, both messages are cleared on every call, schema load
            // failures go to Err, and ValidationErr holds only the latest violation's Message
            // rather than the full exception text.
            err = "";
            vErr = "";
            bool xml_ok = false;
            bool xsd_1_ok = false;
            bool xsd_2_ok = false;

            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(xmlStr);
                xml_ok = true;
            }
            catch (XmlException ex)
            {
                err = ex.ToString() + "\r\n\r\n";
            }

            if (xml_ok)
            {
                try
                {
                    // A null XsdSchema makes StringReader throw, which lands in Err here and again
                    // in the second pass, so Validate() returns false.
                    doc.Schemas.Add(XmlSchema.Read(new XmlTextReader(new System.IO.StringReader(xsdStr)), null));
                    xsd_1_ok = true;
                }
                catch (Exception ex)
                {
                    err += ex.ToString() + "\r\n";
                }

                if (xsd_1_ok)
                {
                    try
                    {
                        doc.Validate(null);
                        return true;
                    }
                    catch (XmlSchemaValidationException ex)
                    {
                        vErr = ex.Message + "\r\n";
                    }
                }

                try
                {
                    if (offlineXsd != null)
                    {
                        foreach (OfflineXsd item in offlineXsd)
                        {
                            doc.Schemas.Add(item.Link, new XmlTextReader(new StringReader(item.Xsd)));
                        }
                    }
                    if (!xsd_1_ok)
                        doc.Schemas.Add(XmlSchema.Read(new XmlTextReader(new StringReader(xsdStr)), null));
                    xsd_2_ok = true;
                }
                catch (Exception ex)
                {
                    err += "XSD Load\r\n";
                    err += ex.ToString() + "\r\n\r\n";
                }


                if (xsd_2_ok)
                {
                    try
                    {
                        // Reached only after the first pass failed; success here clears the first
                        // pass's violation message.
                        doc.Validate(null);
                        vErr = "";
                        return true;
                    }
                    catch (XmlSchemaValidationException ex)
                    {
                        vErr = ex.Message + "\r\n";
                    }
                }
            }
            return false;
        }
        public virtual bool Validate()
        {
            return Validate(Serialize(), XsdSchema, XsdRequired.ToArray());
        }
    }
}
