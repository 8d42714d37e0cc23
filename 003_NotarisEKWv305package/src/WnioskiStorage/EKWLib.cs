/*
 * Plain settings holders with no logic. SiedzibaNotariusza groups address, Nip, Email, Nazwa and
 * Wersja values. Konfiguracja holds WebserviceUrl, the CertPath and CertPaswd pair, and one
 * SiedzibaNotariusza.
 */
using System.Xml.Serialization;

namespace NordeZa.WnioskiStorage
{
    public class SiedzibaNotariusza
    {
        public string Ulica { get; set; }
        public string Miasto { get; set; }
        public string Kod { get; set; }
        public string Poczta { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string Nip { get; set; }
        public string Email { get; set; }
        public string Nazwa { get; set; }
        /// <summary>
        /// Wersja oprogramowania
        /// </summary>
        public string Wersja { get; set; }
    }
    public class Konfiguracja
    {
        public string WebserviceUrl { get; set; }
        public string CertPath { get; set; }
        public string CertPaswd { get; set; }
        public SiedzibaNotariusza siedziba { get; set; }
    }
}
