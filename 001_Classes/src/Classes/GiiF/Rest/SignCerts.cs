/*
 * Data holders for the GIIF REST exchange. SignCerts carries Base64 certificate material and an
 * X509 certificate it can load by serial number. The other classes are result records for
 * certificate, transaction, file-send and UPO queries. In those records, strings default to empty
 * and ServiceStatus to zero, so unset fields are never null; DataOtrzymania stays
 * DateTime.MinValue until assigned.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using FENLETEC.Classes.DigitalSign;

namespace FENLETEC.Classes.GiiF.Rest
{
    public class SignCerts
    {
        public string CertSignRequestB64H { get; set; }
        public string CertPrivRsaB64H { get; set; }
        public string CertCommB64H { get; set; }
        public string CertCommSHA { get; set; }

        public X509Certificate2 Cert { get; set; }

        /// <summary>
        /// Stores whatever Crypto.SelectPricateKey returns for the serial and reports true only
        /// when it is non-null. A failed lookup overwrites any earlier Cert with null.
        /// </summary>
        public bool InitCert(string serial)
        {
            Cert = Crypto.SelectPricateKey(serial, "");
            return Cert != null;
        }
    }


    public class CertInGiif
    {
        public bool Zatwierdzony { get; set; }
        public bool Zablokowany { get; set; }
        public string Serial { get; set; } = "";
    }


    public class TrInGiif
    {
        public string Id { get; set; } = "";
        public string Status { get; set; } = "";
    }

    /// <summary>
    /// SendFileInfoGiif has the same fields as GetUpoInfoGiif, which adds only the UPO string.
    /// </summary>
    public class SendFileInfoGiif
    {
        public string Id { get; set; } = "";
        public string Hash { get; set; } = "";
        public string Status { get; set; } = "";
        public DateTime DataOtrzymania { get; set; }
        public int ServiceStatus { get; set; } = 0;
    }
    public class GetUpoInfoGiif
    {
        public string Id { get; set; } = "";
        public string Hash { get; set; } = "";
        public string Status { get; set; } = "";
        public DateTime DataOtrzymania { get; set; }
        public int ServiceStatus { get; set; } = 0;
        public string UPO { get; set; } = "";

    }
}
