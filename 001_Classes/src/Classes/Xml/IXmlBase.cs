/*
 * Contract for an object that validates itself, serializes to a string, saves to a file and loads
 * from a string, with error text held in ValidationErr and Err.
 */
using System;

namespace FENLETEC.Classes.Xml
{
    public interface IXmlBase
    {
        string ValidationErr { get; set; }

        string Err { get; set; }

        bool Validate();
        string Serialize();
        string Serialize2();
        bool SaveToFile(string fileName, out Exception exception);
        void SaveToFile(string fileName);
        bool Load(string xmlString);
    }
}
