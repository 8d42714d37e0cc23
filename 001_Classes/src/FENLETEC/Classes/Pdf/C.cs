/*
 * Exposes the running version and the current date, with or without time, as strings.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.Pdf
{

    public class C
    {
        public string Wersja { get { return AKTVersion.ActualVersionFull; } }
        /// <summary>
        /// Each read takes DateTime.Now anew, so two reads can differ.
        /// </summary>
        public string Data { get { return System.DateTime.Now.ToStringPL(false); } }
        public string DataCzas { get { return System.DateTime.Now.ToStringPL(true); } }
    }
}
