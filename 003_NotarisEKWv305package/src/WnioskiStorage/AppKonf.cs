/*
 * Application settings holder with informational texts, a web service address, a list of named
 * addresses, a call assembly path, a version string and a nested Konfiguracja.
 */
namespace NordeZa.WnioskiStorage
{
    public class AppKonf
    {
        public string OProgramie
        { get; set; }

        public string PomocZdalna
        { get; set; }

        public string Szkolenia
        { get; set; }

        public string WebServiceAdress
        { get; set; }

        public WebserviceAdress[] AdresyWebservices
        { get; set; }

        public string WSCallAssemblyDirAndFileName
        { get; set; }

        public string Wersja
        { get; set; }

        public Konfiguracja Konfig
        { get; set; }
    }

    public class WebserviceAdress
    {
        public string Nazwa;
        public string Adres;

        /// <summary>
        /// Code that converts an entry to text gets its name, not its address.
        /// </summary>
        public override string ToString()
        {
            return Nazwa;
        }
    }


}
