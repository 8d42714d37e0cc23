/*
 * Stand-alone XML helpers: serialize an object to indented UTF-8 text without the default xsi and
 * xsd namespace declarations, deserialize text or a file into an object, and pull values out of a
 * document by a dotted element path. The three lookup methods share the same walk from the
 * document's top nodes down one path step per level and differ only in how they collect the
 * matches: joined text, a list, or a list-or-string object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace FENLETEC.Classes.Xml
{
    public static class XmlUtils
    {

        /// <summary>
        /// Zserializuj dokument do xml string
        /// </summary>
        public static string Serialize<T>(T ob)
        {
            // An empty prefix mapped to an empty namespace stops XmlSerializer from adding its
            // default xmlns:xsi and xmlns:xsd declarations to the root.
            XmlSerializerNamespaces xsNamespeces = new XmlSerializerNamespaces();
            xsNamespeces.Add(String.Empty, String.Empty);

            StreamReader sr = null;
            MemoryStream sw = null;
            try
            {
                sw = new MemoryStream();
                // UTF-8 makes the XML declaration name that encoding, and Indent puts each element
                // on its own line.
                XmlWriterSettings xws = new XmlWriterSettings();
                xws.Encoding = Encoding.UTF8;
                xws.Indent = true;
                XmlWriter xw = XmlWriter.Create(sw, xws);
                XmlSerializer s = new XmlSerializer(typeof(T));
                s.Serialize(xw, ob, xsNamespeces);
                // Rewinds so ReadToEnd starts at the first byte written.
                sw.Seek(0, SeekOrigin.Begin);
                sr = new StreamReader(sw);
                return sr.ReadToEnd();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (sr != null)
                    sr.Dispose();
                if (sw != null)
                    sw.Dispose();
            }
            // Reached only when an exception was caught above, so failures return an empty string
            // instead of throwing.
            return "";
        }

        /// <summary>
        /// Same output as Serialize&lt;T&gt;, but the serializer is built for the runtime Type t
        /// and exceptions reach the caller.
        /// </summary>
        public static string Serialize1(object ob, Type t)
        {
            XmlSerializerNamespaces xsNamespeces = new XmlSerializerNamespaces();
            xsNamespeces.Add(String.Empty, String.Empty);

            StreamReader sr = null;
            MemoryStream sw = null;
            try
            {
                sw = new MemoryStream();
                XmlWriterSettings xws = new XmlWriterSettings();
                xws.Encoding = Encoding.UTF8;
                xws.Indent = true;
                XmlWriter xw = XmlWriter.Create(sw, xws);
                XmlSerializer s = new XmlSerializer(t);
                s.Serialize(xw, ob, xsNamespeces);
                sw.Seek(0, SeekOrigin.Begin);
                sr = new StreamReader(sw);
                return sr.ReadToEnd();
            }
            finally
            {
                if (sr != null)
                    sr.Dispose();
                if (sw != null)
                    sw.Dispose();
            }
        }

        /// <summary>
        /// Zdeserializuj dokument.
        /// Parametr xml moze zawierac xml string lub sciezke
        /// </summary>
        public static T Deserialize<T>(string xml)
        {
            // xml is treated as a file path when it is under 260 characters and names an existing
            // file, otherwise as XML text encoded to UTF-8 bytes. An existing "orders.xml" is read
            // from disk, while "<Order/>" fails File.Exists and is parsed as text. Errors while
            // checking the path are ignored and fall through to the text branch.
            Stream stream = null;
            // For null or whitespace input no stream is created, so XmlReader.Create receives null
            // and throws.
            if (String.IsNullOrWhiteSpace(xml))
            {
                xml = "";
            }
            else
            {
                if (xml.Length < 260)
                {
                    try
                    {
                        if (System.IO.File.Exists(xml))
                            stream = System.IO.File.OpenRead(xml);
                    }
                    catch
                    {

                    }
                }
                if (stream == null)
                {
                    try
                    {
                        stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml));
                    }
                    catch
                    {
                    }
                }
            }
            try
            {
                XmlSerializer s = new XmlSerializer(typeof(T));
                // A new XmlSerializer is built on every call; the stream, file or memory, is
                // disposed in finally.
                return (T)s.Deserialize(System.Xml.XmlReader.Create(stream));

            }
            finally
            {
                if (stream != null)
                    stream.Dispose();
            }
        }

        /// <summary>
        /// Reads XML text only, never a path, into an object of runtime type t; exceptions
        /// propagate.
        /// </summary>
        public static object Deserialize(Type t, string xml)
        {
            StringReader rdr = null;
            try
            {
                rdr = new StringReader(xml);
                XmlSerializer s = new XmlSerializer(t);
                return s.Deserialize(System.Xml.XmlReader.Create(rdr));
            }
            finally
            {
                if (rdr != null)
                    rdr.Dispose();
            }
        }

        /// <summary>
        /// Follows the dotted path one name per level, starting from the document's own child
        /// nodes, so the first name must be the root element. At each level the first node with the
        /// expected name is entered; at the last level every sibling with that name is joined with
        /// ", ", using Value when set and InnerText for elements. For
        /// "&lt;a&gt;&lt;b&gt;1&lt;/b&gt;&lt;b&gt;2&lt;/b&gt;&lt;/a&gt;" and "a.b" the result is
        /// "1, 2".
        /// </summary>
        public static string GetValue(string xml, string tags)
        {
            string result = "";

            var doc = new XmlDocument();

            string[] tagNames = tags.Split(".".ToArray(), StringSplitOptions.RemoveEmptyEntries);
            // A path with no names, such as "" or "..", returns the empty result without parsing.
            if (tagNames.Length < 1)
                return result;

            // Any exception, such as malformed XML, is swallowed and the text collected so far is
            // returned.
            try
            {
                doc.LoadXml(xml);
                int tagNameCount = 0;
                //Zaczniemy od dzieci glownego elementu
                var nodes = doc.ChildNodes;
                while (nodes != null && nodes.Count > 0)
                {
                    for (int i = 0; i < nodes.Count; i++)
                    {
                        var tmp = nodes.Item(i);
                        if (tmp.Name == tagNames[tagNameCount])
                        {
                            if (tagNameCount == tagNames.Length - 1)
                            {
                                if (result != "")
                                    result += ", ";
                                result += (tmp.Value != null ? tmp.Value : tmp.InnerText);
                            }
                            else
                            {
                                nodes = tmp.ChildNodes;
                                break;
                            }
                        }
                    }


                    tagNameCount++;
                    if (tagNameCount >= tagNames.Length)
                        break;
                }
            }
            catch (Exception)
            {

            }
            return result;
        }

        /// <summary>
        /// Uses the same walk as GetValue but returns each final match as its own list entry; an
        /// empty list means no match, an empty path or unparsable XML.
        /// </summary>
        public static List<string> GetValues(string xml, string tags)
        {
            List<string> result = new List<string>();

            var doc = new XmlDocument();

            string[] tagNames = tags.Split(".".ToArray(), StringSplitOptions.RemoveEmptyEntries);
            if (tagNames.Length < 1)
                return result;

            try
            {
                doc.LoadXml(xml);
                int tagNameCount = 0;
                //Zaczniemy od dzieci glownego elementu
                var nodes = doc.ChildNodes;
                while (nodes != null && nodes.Count > 0)
                {
                    for (int i = 0; i < nodes.Count; i++)
                    {
                        var tmp = nodes.Item(i);
                        if (tmp.Name == tagNames[tagNameCount])
                        {
                            if (tagNameCount == tagNames.Length - 1)
                            {
                                // A leaf or an element holding one text node yields its text;
                                // anything with nested markup yields OuterXml, so
                                // "<a><b><c>1</c></b></a>" with "a.b" gives "<b><c>1</c></b>". A
                                // single CDATA child is not a Text node and also yields OuterXml.
                                if (!tmp.HasChildNodes || (tmp.ChildNodes.Count == 1 && tmp.ChildNodes[0].NodeType == XmlNodeType.Text))
                                {
                                    if (tmp.Value != null)
                                        result.Add(tmp.Value);
                                    else
                                        result.Add(tmp.InnerText);
                                }
                                else
                                    result.Add(tmp.OuterXml);
                            }
                            else
                            {
                                nodes = tmp.ChildNodes;
                                break;
                            }
                        }
                    }


                    tagNameCount++;
                    if (tagNameCount >= tagNames.Length)
                        break;
                }
            }
            catch (Exception)
            {

            }
            return result;
        }

        /// <summary>
        /// Same walk again, but nodes with a non-null Value, such as text nodes reached with a
        /// "#text" step, are concatenated into one string separated by "; ", while element matches
        /// go into a list created only when needed.
        /// </summary>
        public static object GetValueO(string xml,  string tags)
        {
            List<string> values = null;
            string stringRes = null;
            object result = null;

            var doc = new XmlDocument();

            string[] tagNames = tags.Split(".".ToArray(), StringSplitOptions.RemoveEmptyEntries);
            if (tagNames.Length < 1)
                return result;

            try
            {
                doc.LoadXml(xml);
                int tagNameCount = 0;
                //Zaczniemy od dzieci glownego elementu
                var nodes = doc.ChildNodes;
                while (nodes != null && nodes.Count > 0)
                {
                    for (int i = 0; i < nodes.Count; i++)
                    {
                        var tmp = nodes.Item(i);
                        if (tmp.Name == tagNames[tagNameCount])
                        {
                            if (tagNameCount == tagNames.Length - 1)
                            {
                                if (!tmp.HasChildNodes || (tmp.ChildNodes.Count == 1 && tmp.ChildNodes[0].NodeType == XmlNodeType.Text))
                                {
                                    if (tmp.Value != null)
                                    {
                                        if (stringRes != null && stringRes.Length > 0 && stringRes.Substring(stringRes.Length - 1) != "; ")
                                            stringRes += "; ";
                                        if (stringRes == null)
                                            stringRes = tmp.Value;
                                        else
                                            stringRes += tmp.Value;
                                    }
                                    else
                                    {
                                        if (values == null)
                                            values = new List<string>();
                                        values.Add(tmp.InnerText);
                                    }
                                }
                                else
                                {
                                    if (values == null)
                                        values = new List<string>();
                                    values.Add(tmp.OuterXml);
                                }
                            }
                            else
                            {
                                nodes = tmp.ChildNodes;
                                break;
                            }
                        }
                    }


                    tagNameCount++;
                    if (tagNameCount >= tagNames.Length)
                        break;
                }
            }
            catch (Exception)
            {

            }

            // The list wins when both kinds were found; the result is null when nothing matched,
            // the path was empty or parsing failed.
            if (values != null && values.Count > 0)
                return values;
            return stringRes;
        }
    }
}
