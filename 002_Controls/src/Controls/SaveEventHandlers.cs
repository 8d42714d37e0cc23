/*
 * Declares two save callbacks, one taking a string named xml and the other a byte array.
 */
namespace FENLETEC.Controls
{
    public delegate void SaveEventHandler(string xml);

    public delegate void SaveFileEventHandler(byte[] file);
}
