using NordeZa;
using System;
using System.IO;
using System.Xml.Serialization;

namespace FENLETEC.Classes.eKW
{
    public static class EKWTool
    {
        /// <summary>
        ///  Serializuje obiekt WniosekStorage do formatu XML
        /// </summary>
        /// <param name="wniosek">Wniosek do serialziacji</param>
        /// <returns></returns>
        public static string SerializeWniosek(WniosekStorage wniosek)
        {
            string wniosekXML = "";
            // Any serialization error is swallowed. Callers get an empty string and must treat it
            // as a failure.
            try
            {
                StringWriter writer = new StringWriter();
                XmlSerializer ser = new XmlSerializer(typeof(WniosekStorage));
                ser.Serialize(writer, wniosek);
                wniosekXML = writer.ToString();
            }
            catch (Exception)
            {

            }
            return wniosekXML;
        }

        /// <summary>
        /// Tworzy empty obiekt WniosekStorage i go deseriailzuje z ciągu znaków w formacie
        /// XML
        /// </summary>
        /// <param name="wniosekXMLString">Ciąg znaków w formacie XML</param>
        /// <returns> Wniosek Storage</returns>
        public static WniosekStorage DeSerializeWniosek(string wniosekXMLString)
        {
            WniosekStorage wniosek = new WniosekStorage();
            // Null or malformed XML never throws here. A new default WniosekStorage is returned,
            // so callers cannot tell it apart from an empty request.
            try
            {
                StringReader reader = new StringReader(wniosekXMLString);
                XmlSerializer xsSubmit = new XmlSerializer(typeof(WniosekStorage));
                wniosek = (WniosekStorage)xsSubmit.Deserialize(reader);
            }
            catch (Exception)
            {
                wniosek = new WniosekStorage();
            }
            
            return wniosek;
        }
    }
}
