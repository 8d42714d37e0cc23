/*
 * Non-generic base for XML documents that validates a string against an XSD, keeping parse errors
 * in Err and schema errors in ValidationErr. Validation tries the main schema alone, then retries
 * with the offline schemas added; the parameterless Validate and SaveToFile return false unless a
 * derived class overrides them.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;

namespace FENLETEC.Classes.Xml
{
    public abstract class XmlBase
    {
        private string err = "";
        public string Err { get => err; set => err = value; }

        private string vErr = "";
        public string ValidationErr { get => vErr; set => vErr = value; }

        /// <summary>
        /// Walidacja pliku
        /// </summary>
        internal bool Validate(string xmlStr, string xsdStr, OfflineXsd[] offlineXsd)
        {
            // Neither message is cleared on entry: ValidationErr keeps text from earlier failing
            // calls until a later call succeeds and resets it, and Err changes only on a parse
            // failure.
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
                    // XmlSchema.Read with a null handler throws on schema errors; such a failure
                    // is dropped here, and the second pass loads the schema again.
                    doc.Schemas.Add(XmlSchema.Read(new XmlTextReader(new System.IO.StringReader(xsdStr)), null));
                    xsd_1_ok = true;
                }
                catch (Exception)
                {
                }

                if (xsd_1_ok)
                {
                    try
                    {
                        // With no handler, Validate throws on the first violation, which is
                        // appended to ValidationErr before the second pass.
                        doc.Validate(null);
                        vErr = "";
                        return true;
                    }
                    catch (XmlSchemaValidationException ex)
                    {
                        vErr += ex.ToString() + "\r\n\r\n";
                    }
                }

                try
                {
                    if (offlineXsd != null)
                    {
                        foreach (var item in offlineXsd)
                        {
                            // Each offline schema is registered under its Link namespace; a load
                            // error here is appended to ValidationErr and skips the second
                            // validation.
                            doc.Schemas.Add(item.Link, new XmlTextReader(new System.IO.StringReader(item.Xsd)));
                        }
                    }
                    if(!xsd_1_ok)
                    {
                        doc.Schemas.Add(XmlSchema.Read(new XmlTextReader(new System.IO.StringReader(xsdStr)), null));
                    }

                    xsd_2_ok = true;
                }
                catch (Exception ex)
                {
                    vErr += ex.ToString() + "\r\n\r\n";
                }


                if (xsd_2_ok)
                {
                    try
                    {
                        doc.Validate(null);
                        vErr = "";
                        return true;
                    }
                    catch (XmlSchemaValidationException ex)
                    {
                        vErr += ex.ToString() + "\r\n\r\n";
                    }
                }
            }
            return false;
        }

        public virtual bool Validate()
        {
            return false;
        }

        /// <summary>
        /// Zapisz do pliku
        /// </summary>
        public virtual bool SaveToFile(string filename)
        {
            return false;
        }
    }
}
