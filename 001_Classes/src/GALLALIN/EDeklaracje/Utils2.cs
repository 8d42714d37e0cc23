/*
 * Produces an enveloping XML signature in XAdES form as text, by filling numbered placeholders in
 * a fixed template and hashing parts of the partly filled text. Sign first inserts the content,
 * ids, signing time and certificate details. It then digests the content Object, then the
 * SignedProperties, and finally signs the SignedInfo that holds both digests; each step reads text
 * whose placeholders are already filled. DigestValue, c14n and HexToDecimal are the shared helpers
 * for hashing and number formatting, and ChooseCertificate lets the user pick the certificate to
 * pass in.
 */
using FENLETEC.Classes.DigitalSign;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.XPath;

namespace GALLALIN.EDeklaracje
{
    public class Utils2
    {
        private static string addressTEST = "https://test-bramka.edeklaracje.gov.pl/uslugi/dokumenty";
        private static string addressPROD = "https://bramka.e-deklaracje.mf.gov.pl/uslugi/dokumenty";

        /// <summary>
        /// Sign fills placeholders {0} to {20} in stages. {1}, {3}, {5} and {6} each occur twice,
        /// as an element Id and as a reference to it, so one Replace sets both.
        /// </summary>
        private static string xml = "<ds:Signature Id=\"{1}\" xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\">\r\n" +
            "<ds:SignedInfo Id=\"{2}\"><ds:CanonicalizationMethod Algorithm=\"http://www.w3.org/TR/2001/REC-xml-c14n-20010315\"/>\r\n" +
            "  <ds:SignatureMethod Algorithm=\"http://www.w3.org/2001/04/xmldsig-more#rsa-sha256\"/>\r\n" +
            "  <ds:Reference Id=\"{3}\" URI=\"#{5}\"><ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>\r\n" +
            "    <ds:DigestValue>{15}</ds:DigestValue>\r\n  </ds:Reference>\r\n" +
            "  <ds:Reference Id=\"{4}\" URI=\"#{6}\" Type=\"http://uri.etsi.org/01903#SignedProperties\">\r\n" +
            "    <ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"/>\r\n" +
            "    <ds:DigestValue>{16}</ds:DigestValue>\r\n  </ds:Reference>\r\n</ds:SignedInfo>\r\n" +
            "<ds:SignatureValue Id=\"{7}\">{19}</ds:SignatureValue>\r\n<ds:KeyInfo>\r\n  <ds:KeyValue>\r\n" +
            "    <ds:RSAKeyValue>\r\n      <ds:Modulus>{17}</ds:Modulus>\r\n" +
            "      <ds:Exponent>{18}</ds:Exponent>\r\n    </ds:RSAKeyValue>\r\n  </ds:KeyValue>\r\n" +
            "  <ds:X509Data>\r\n    <ds:X509Certificate>{20}</ds:X509Certificate>\r\n  </ds:X509Data>\r\n</ds:KeyInfo>\r\n" +
            "<ds:Object>\r\n<xades:QualifyingProperties xmlns:xades=\"http://uri.etsi.org/01903/v1.3.2#\" Id=\"{8}\" Target=\"#{1}\">\r\n" +
            "<xades:SignedProperties xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" xmlns:xades=\"http://uri.etsi.org/01903/v1.3.2#\" Id=\"{6}\">\r\n" +
            "<xades:SignedSignatureProperties>\r\n  <xades:SigningTime>{11}</xades:SigningTime>\r\n  " +
            "<xades:SigningCertificate>\r\n    <xades:Cert>\r\n      <xades:CertDigest>\r\n        " +
            "<ds:DigestMethod Algorithm=\"http://www.w3.org/2001/04/xmlenc#sha256\"></ds:DigestMethod><ds:DigestValue>" +
            "{14}</ds:DigestValue>\r\n      </xades:CertDigest>\r\n      <xades:IssuerSerial>\r\n        " +
            "<ds:X509IssuerName>{12}</ds:X509IssuerName>\r\n        <ds:X509SerialNumber>{13}</ds:X509SerialNumber>\r\n      " +
            "</xades:IssuerSerial>\r\n    </xades:Cert>\r\n  </xades:SigningCertificate>\r\n</xades:SignedSignatureProperties>" +
            "\r\n<xades:SignedDataObjectProperties>\r\n  <xades:DataObjectFormat ObjectReference=\"#{3}\">\r\n    " +
            "<xades:Description>BINARY_FORMAT []</xades:Description>\r\n    <xades:MimeType>text/plain</xades:MimeType>" +
            "\r\n    <xades:Encoding>http://www.w3.org/2000/09/xmldsig#base64</xades:Encoding>" +
            " </xades:DataObjectFormat>\r\n</xades:SignedDataObjectProperties>\r\n</xades:SignedProperties>\r\n</xades:QualifyingProperties>" +
            "\r\n</ds:Object>\r\n<ds:Object xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\" Id=\"{5}\" MimeType=\"text/xml\">{0}</ds:Object>" +
            "\r\n</ds:Signature>";

        public static string Sign(string value, X509Certificate2 certificate, DateTime signingTime)
        {
            string replace = xml.Replace("\r\n", "\n").Replace("{0}", value);
            // Kept in a variable because the same id is both the content Object's Id and the first
            // Reference URI, and it is needed again to find that Object.
            string objectValueId = Guid.NewGuid().ToString();
            // Fills every value that the later digests cover: ids {1} to {8}, the signing time in
            // sortable form with Z appended as is (no UTC conversion happens here), the issuer
            // with ", " collapsed to ",", the serial number in decimal and the SHA-256 of the
            // certificate's DER bytes.
            string toSign = replace.Replace("{1}", Guid.NewGuid().ToString())
                                .Replace("{2}", Guid.NewGuid().ToString())
                                .Replace("{3}", Guid.NewGuid().ToString())
                                .Replace("{4}", Guid.NewGuid().ToString())
                                .Replace("{5}", objectValueId)
                                .Replace("{6}", Guid.NewGuid().ToString())
                                .Replace("{7}", Guid.NewGuid().ToString())
                                .Replace("{8}", Guid.NewGuid().ToString())
                                .Replace("{11}", signingTime.ToString("s") + "Z")
                                .Replace("{12}", certificate.Issuer.Replace(", ", ","))
                                .Replace("{13}", HexToDecimal(certificate.SerialNumber))
                                .Replace("{14}", Convert.ToBase64String(new SHA256Managed().ComputeHash(certificate.GetRawCertData())));
            
            // Finds the content Object by its Id rather than by position, because the
            // QualifyingProperties wrapper is also a ds:Object; its outer XML is what the first
            // Reference digests.
            XmlReader objectEntry = XDocument.Parse(toSign, LoadOptions.PreserveWhitespace)
                                                .XPathSelectElement("//*[local-name()='Object'][@*[local-name()='Id' and .='" + objectValueId + "']]")
                                                .CreateReader();
            objectEntry.MoveToContent();
            string objectEntryOutside = objectEntry.ReadOuterXml();

            // Must be filled before SignedInfo is read, because the signature covers this digest.
            string toSign2 = toSign.Replace("{15}", DigestValue(objectEntryOutside, true));



            // SignedProperties holds only {3}, {6} and {11} to {14}, which are all filled by now,
            // so this digest stays valid; it goes into the second Reference, again before
            // SignedInfo is signed.
            XmlReader qualifyingFields = XDocument.Parse(toSign2, LoadOptions.PreserveWhitespace)
                                                     .XPathSelectElement("//*[local-name()='SignedProperties']")
                                                     .CreateReader();
            qualifyingFields.MoveToContent();
            string qualifyingFieldsWhole = qualifyingFields.ReadOuterXml();
            string toSign3 = toSign2.Replace("{16}", DigestValue(qualifyingFieldsWhole, true));

            // The public modulus and exponent go into KeyInfo, which lies outside SignedInfo and
            // is covered by neither Reference.
            var parameters = certificate.GetRSAPublicKey().ExportParameters(false);
            string toSign4 = toSign3.Replace("{17}", Convert.ToBase64String(parameters.Modulus))
                                    .Replace("{18}", Convert.ToBase64String(parameters.Exponent));

            // SignedInfo is read once {15} and {16} are in it; {19} and {20} lie outside it, so
            // filling them afterwards leaves the signed text unchanged.
            XmlReader signedInfo = XDocument.Parse(toSign4, LoadOptions.PreserveWhitespace)
                                            .XPathSelectElement("//*[local-name()='SignedInfo']")
                                            .CreateReader();
            signedInfo.MoveToContent();
            string signedInfoWhole = signedInfo.ReadOuterXml();
            string toSign5 = toSign4.Replace("{19}", SignatureValue(signedInfoWhole, certificate))
                                    .Replace("{20}", Convert.ToBase64String(certificate.GetRawCertData()));
            return toSign5;
        }

        /// <summary>
        /// Canonicalizes and hashes SignedInfo through DigestValue, turns the Base64 hash back into
        /// its 32 bytes, and signs them with the certificate's private RSA key as a PKCS#1 v1.5
        /// signature naming SHA-256.
        /// </summary>
        private static string SignatureValue(string value, X509Certificate2 certificate)
        {
            value = DigestValue(value, true);

            byte[] bytes = Convert.FromBase64String(value);

            var signatureFormatter = new RSAPKCS1SignatureFormatter(certificate.GetRSAPrivateKey());
            signatureFormatter.SetHashAlgorithm("SHA256");

            return Convert.ToBase64String(signatureFormatter.CreateSignature(bytes));
        }

        /// <summary>
        /// Normalizes line endings, optionally canonicalizes, hashes the UTF-8 bytes with SHA-256
        /// and returns Base64; 32 hash bytes always give 44 characters ending in one '='.
        /// </summary>
        public static string DigestValue(string value, bool useC14NTransform)
        {
            value = value.Replace("\r\n", "\n");
            if (useC14NTransform)
            {
                value = c14n(value);
            }

            Stream inputStream = new MemoryStream(Encoding.UTF8.GetBytes(value));

            SHA256Managed SHhash = new SHA256Managed();
            return Convert.ToBase64String(SHhash.ComputeHash(inputStream));
        }

        /// <summary>
        /// Applies inclusive XML canonicalization without comments, which for example expands empty
        /// elements into start and end tags and normalizes attribute quoting, and returns the
        /// result as UTF-8 text.
        /// </summary>
        public static string c14n(string xml)
        {
            using (MemoryStream InputStream = new MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                XmlDsigC14NTransform Transformation = new XmlDsigC14NTransform();

                Transformation.LoadInput(InputStream);
                MemoryStream OutputStream = Transformation.GetOutput() as MemoryStream;
                return Encoding.UTF8.GetString(OutputStream.ToArray());
            }
        }

        /// <summary>
        /// Converts an unsigned hex string to decimal by keeping decimal digits least significant
        /// first; for each hex digit it multiplies them all by 16 and adds the digit with carry.
        /// For "1F": after '1' the list is [1], then 'F' gives 1*16+15=31, stored as [1,3] and
        /// returned reversed as "31". An empty string yields "0", and a non-hex character throws
        /// FormatException.
        /// </summary>
        private static string HexToDecimal(string hex)
        {
            var decimalDigits = new List<int> { 0 };
            foreach (var digit in hex)
            {
                int carry = Convert.ToInt32(digit.ToString(), 16);
                for (int i = 0; i < decimalDigits.Count; i++)
                {
                    int value = decimalDigits[i] * 16 + carry;
                    decimalDigits[i] = value % 10;
                    carry = value / 10;
                }

                // Any carry left after the last digit adds new high-order digits.
                for (; carry > 0; carry /= 10)
                {
                    decimalDigits.Add(carry % 10);
                }
            }

            return new string(decimalDigits.Select(d => (char)(d + '0')).Reverse().ToArray());
        }

        /// <summary>
        /// Opens the current user's personal store, filters its certificates through
        /// PodpisElektroniczny.FilteredCert and shows a single-selection dialog. Returns the chosen
        /// certificate, or null when nothing is chosen.
        /// </summary>
        public static X509Certificate2 ChooseCertificate()
        {
            X509Store store = new X509Store(StoreLocation.CurrentUser);
            // OpenExistingOnly makes Open throw rather than create the store when it does not
            // exist.
            store.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection cert = X509Certificate2UI.SelectFromCollection(
                 PodpisElektroniczny.FilteredCert(store.Certificates), "Wybór certyfikatu",
                 "Wybierz certyfkat do podpisywania",
                 X509SelectionFlag.SingleSelection);
            if(cert.Count!=0)
                return cert[0];
            return null;
        }

    }

}
