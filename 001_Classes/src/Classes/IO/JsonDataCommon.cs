/*
 * Gives data classes a shared JSON base: ToJson writes any object with the data-contract
 * serializer for that object's runtime type, and FromJson reads text back into a new T through
 * Newtonsoft.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace FENLETEC.Classes.IO
{
    /// <summary>
    /// T is the deriving type itself, so FromJson returns that concrete subclass, and the new()
    /// constraint lets Newtonsoft construct it.
    /// </summary>
    [DataContract()]
    public class JsonDataBase<T> where T : class, new()
    {
        public JsonDataBase()
        {
        }
   
        public string ToJson(object o)
        {
            // Create a stream to serialize the object to.
            MemoryStream ms = new MemoryStream();

            // Serialize the object to the stream.
            DataContractJsonSerializer ser = new DataContractJsonSerializer(o.GetType());
            ser.WriteObject(ms, o);
            byte[] json = ms.ToArray();
            ms.Close();
            // Decodes the whole buffer as UTF-8, which is the encoding the data-contract JSON
            // serializer writes by default.
            return Encoding.UTF8.GetString(json, 0, json.Length);
        }

        public virtual T FromJson(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
