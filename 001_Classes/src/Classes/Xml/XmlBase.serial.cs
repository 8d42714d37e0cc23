/*
 * Turns the held document into XML text and back using one XmlSerializer cached per T, and reads
 * or writes it as a file. Static Deserialize and LoadFromFile build new T objects, while Load and
 * Clone work on an instance; the bool overloads wrap the throwing ones and return the exception
 * instead. construct, called from the constructor, creates xsd-generated nested objects that are
 * still null.
 */
using System;
using System.IO;
using System.CodeDom.Compiler;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FENLETEC.Classes.Xml
{
    public abstract partial class XmlBase<T> where T : class, new()
    {
        /// <summary>
        /// Schema text Validate() checks the serialized document against.
        /// </summary>
        public string XsdSchema;

        /// <summary>
        /// XML serializer for the document
        /// </summary>
        private static XmlSerializer serializer;

        /// <summary>
        /// For each readable and writable public property of ob that is still null and whose type
        /// is marked GeneratedCode with Tool "xsd", creates an instance, fills it recursively, then
        /// assigns it. A null Header property of such a type gets a new Header whose own null
        /// generated members are created first; strings, arrays and already set properties stay as
        /// they are.
        /// </summary>
        private void construct(object ob)
        {
            foreach (PropertyInfo p in ob.GetType().GetProperties().Where(p => p.GetValue(ob, null) == null && p.CanRead && p.CanWrite && Attribute.IsDefined(p.PropertyType, typeof(GeneratedCodeAttribute)) && (Attribute.GetCustomAttribute(p.PropertyType, typeof(GeneratedCodeAttribute)) as GeneratedCodeAttribute).Tool == "xsd" ))
            {
                object o = Activator.CreateInstance(p.PropertyType);
                construct(o);
                p.SetValue(ob, o, null);
            }
        }

        /// <summary>
        /// The settings of serialization
        /// </summary>
        public System.Xml.Serialization.XmlSerializerNamespaces XmlSerializerNamespacesToAdd { get; set; }


        /// <summary>
        /// Created lazily on first use and kept in a static field; because the class is generic,
        /// each T gets its own serializer, and namespaces are passed per call rather than built in.
        /// </summary>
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
        /// <summary>
        /// Passes XmlSerializerNamespacesToAdd when it is set so the caller controls namespace
        /// prefixes.
        /// </summary>
        public virtual string Serialize()
        {
            StreamReader sr = null;
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                if (XmlSerializerNamespacesToAdd != null)
                {
                    Serializer.Serialize(ms, document, XmlSerializerNamespacesToAdd);
                }
                else
                {
                    Serializer.Serialize(ms, document);
                }
                // Rewinds before reading; writing left the position at the end, where ReadToEnd
                // would return an empty string.
                ms.Seek(0, SeekOrigin.Begin);
                sr = new StreamReader(ms);
                return sr.ReadToEnd();
            }
            finally
            {
                if (sr != null)
                    sr.Dispose();
                if (ms != null)
                    ms.Dispose();
            }
        }

        /// <summary>
        /// Same as Serialize but always ignores XmlSerializerNamespacesToAdd; Clone relies on it.
        /// </summary>
        public virtual string Serialize2()
        {
            StreamReader sr = null;
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();
                Serializer.Serialize(ms, document);
                ms.Seek(0, SeekOrigin.Begin);
                sr = new StreamReader(ms);
                return sr.ReadToEnd();
            }
            finally
            {
                if (sr != null)
                    sr.Dispose();
                if (ms != null)
                    ms.Dispose();
            }
        }

        public static bool Deserialize(string xml, out T obj, out Exception exception)
        {
            exception = null;
            obj = default(T);
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Works for any type G, independent of T, and builds a new uncached XmlSerializer on every
        /// call; on failure obj stays default and the exception is returned.
        /// </summary>
        public static bool Deserialize<G>(string xml, out G obj, out Exception exception)
        {
            exception = null;
            obj = default(G);
            StringReader reader = null;
            try
            {
                var serializer = new XmlSerializer(typeof(G));
                reader = new StringReader(xml);
                obj = (G)serializer.Deserialize(XmlReader.Create(reader));
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
            }
            return true;
        }

        public static bool Deserialize(string xml, out T obj)
        {
            System.Exception ex = null;
            return Deserialize(xml, out obj, out ex);
        }

        /// <summary>
        /// Load document from XML string
        /// </summary>
        public static T Deserialize(string xml)
        {
            // Throws when xml is null, is not well formed, or its root does not match T; the
            // reader is disposed either way.
            StringReader reader = null;
            try
            {
                reader = new StringReader(xml);
                return (T)Serializer.Deserialize(XmlReader.Create(reader));
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
            }
        }

        /// <summary>
        /// Save document to selected file
        /// </summary>
        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Save document to selected file
        /// </summary>
        public virtual void SaveToFile(string fileName)
        {
            StreamWriter sw = null;
            try
            {
                string xmlString = this.Serialize();
                FileInfo fileInfo = new FileInfo(fileName);
                // CreateText creates or overwrites the file as UTF-8; WriteLine adds a line break
                // after the XML.
                sw = fileInfo.CreateText();
                sw.WriteLine(xmlString);
                sw.Close();
            }
            finally
            {
                if (sw != null)
                    sw.Dispose();
            }
        }

        public static bool LoadFromFile(string fileName, out T obj, out Exception exception)
        {
            exception = null;
            obj = null;
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception ex)
            {
                exception = ex;
                return false;
            }
        }

        public static bool LoadFromFile(string fileName, out T obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        public static T LoadFromFile(string fileName)
        {
            FileStream fileStream = null;
            StreamReader streamReader = null;
            try
            {
                // A missing file makes this throw before anything is read; the whole file is read
                // into a string, then parsed by Deserialize.
                fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                streamReader = new StreamReader(fileStream);
                string xmlString = streamReader.ReadToEnd();
                streamReader.Close();
                fileStream.Close();
                return XmlBase<T>.Deserialize(xmlString);
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Dispose();
                if (streamReader != null)
                    streamReader.Dispose();
            }
        }

        /// <summary>
        /// Load document from string
        /// </summary>
        public virtual bool Load(string xmlString)
        {
            // On success the held document is replaced; on any failure the old document stays and
            // the exception is discarded. The new document does not go through construct.
            bool result = false;
            try
            {
                document = XmlBase<T>.Deserialize(xmlString);
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }

        public virtual T Clone()
        {
            // Round-trips through XML, so the copy is separate from the original but holds only
            // what XmlSerializer writes and reads back.
            return XmlBase<T>.Deserialize(this.Serialize2());
        }
    }
}
