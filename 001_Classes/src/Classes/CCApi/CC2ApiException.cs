/*
 * An exception that carries a CC2Api error value and optional detail text.
 */
using FENLETEC.Classes.CC2;
using FENLETEC.Classes.Internet;
using System;
using System.Net.Http;

namespace FENLETEC.Classes.CCApi
{
    public class CC2ApiException : Exception
    {
        public CC2ApiError Error;
        public string Details = null;
    }

}
