/*
 * Produces an enveloping XAdES-style XML signature by filling a fixed template, then digests and
 * signs its parts in the order their references need. Sign fills Ids and certificate fields, then
 * digests the payload Object and the SignedProperties through DigestValue and c14n. It passes the
 * canonical SignedInfo to SignatureValue for an RSA-SHA256 signature. ChooseCertificate supplies
 * the certificate from the current user's store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;

namespace FENLETEC.Classes.DigitalSign
{
    public class Utils
    {
        /// <summary>
        /// {0} is the payload, {1} to {8} are element Ids, and {11} to {14} hold the signing time
        /// and certificate identity. {15} and {16} are the reference digests, {17} and {18} the
        /// public key, {19} the signature and {20} the certificate. {5} is both the payload
        /// Object's Id and the first Reference's URI target, which ties that digest to the payload.
        /// </summary>
        private static string xml = @"<ds:Signature Id=""{1}"" xmlns:ds=""http://www.w3.org/2000/09/xmldsig#"">
<ds:SignedInfo Id=""{2}""><ds:CanonicalizationMethod Algorithm=""http://www.w3.org/TR/2001/REC-xml-c14n-20010315""/>
  <ds:SignatureMethod Algorithm=""http://www.w3.org/2001/04/xmldsig-more#rsa-sha256""/>
  <ds:Reference Id=""{3}"" URI=""#{5}""><ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""/>
    <ds:DigestValue>{15}</ds:DigestValue>
  </ds:Reference>
  <ds:Reference Id=""{4}"" URI=""#{6}"" Type=""http://uri.etsi.org/01903#SignedProperties"">
    <ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""/>
    <ds:DigestValue>{16}</ds:DigestValue>
  </ds:Reference>
</ds:SignedInfo>
<ds:SignatureValue Id=""{7}"">{19}</ds:SignatureValue>
<ds:KeyInfo>
  <ds:KeyValue>
    <ds:RSAKeyValue>
      <ds:Modulus>{17}</ds:Modulus>
      <ds:Exponent>{18}</ds:Exponent>
    </ds:RSAKeyValue>
  </ds:KeyValue>
  <ds:X509Data>
    <ds:X509Certificate>{20}</ds:X509Certificate>
  </ds:X509Data>
</ds:KeyInfo>
<ds:Object>
<xades:QualifyingProperties xmlns:xades=""http://uri.etsi.org/01903/v1.3.2#"" Id=""{8}"" Target=""#{1}"">
<xades:SignedProperties xmlns:ds=""http://www.w3.org/2000/09/xmldsig#"" xmlns:xades=""http://uri.etsi.org/01903/v1.3.2#"" Id=""{6}"">
<xades:SignedSignatureProperties>
  <xades:SigningTime>{11}</xades:SigningTime>
  <xades:SigningCertificate>
    <xades:Cert>
      <xades:CertDigest>
        <ds:DigestMethod Algorithm=""http://www.w3.org/2001/04/xmlenc#sha256""></ds:DigestMethod><ds:DigestValue>{14}</ds:DigestValue>
      </xades:CertDigest>
      <xades:IssuerSerial>
        <ds:X509IssuerName>{12}</ds:X509IssuerName>
        <ds:X509SerialNumber>{13}</ds:X509SerialNumber>
      </xades:IssuerSerial>
    </xades:Cert>
  </xades:SigningCertificate>
</xades:SignedSignatureProperties>
<xades:SignedDataObjectProperties>
  <xades:DataObjectFormat ObjectReference=""#{3}"">
    <xades:Description>BINARY_FORMAT []</xades:Description>
    <xades:MimeType>text/plain</xades:MimeType>
    <xades:Encoding>http://www.w3.org/2000/09/xmldsig#base64</xades:Encoding></xades:DataObjectFormat>
</xades:SignedDataObjectProperties>
</xades:SignedProperties>
</xades:QualifyingProperties>
</ds:Object>
<ds:Object xmlns:ds=""http://www.w3.org/2000/09/xmldsig#"" Id=""{5}"" MimeType=""text/xml"">{0}</ds:Object>
</ds:Signature>";

        private static string addressTEST = "https://test-bramka.edeklaracje.gov.pl/uslugi/dokumenty";
        private static string addressPROD = "https://bramka.e-deklaracje.mf.gov.pl/uslugi/dokumenty";

        public static string Sign(string value, X509Certificate2 certificate, DateTime signingTime)
        {
            // Kept in a variable because the same Id is needed again to find the payload Object by
            // XPath.
            var referenceId = Guid.NewGuid().ToString("D");
            // The verbatim template carries the source file's line endings. DigestValue also turns
            // CRLF into LF, so reducing them here keeps the returned text equal to what gets
            // hashed.
            var r = xml.Replace("\r\n", "\n");
            // Replacing {1} leaves {11} to {18} intact, because those have a second digit before
            // the brace. SerialNumber is hexadecimal and goes through HexToDecimal because
            // X509SerialNumber holds a decimal integer.
            var v = r.Replace("{0}", value)
                .Replace("{1}", Guid.NewGuid().ToString("D"))
                .Replace("{2}", Guid.NewGuid().ToString("D"))
                .Replace("{3}", Guid.NewGuid().ToString("D"))
                .Replace("{4}", Guid.NewGuid().ToString("D"))
                .Replace("{5}", referenceId)
                .Replace("{6}", Guid.NewGuid().ToString("D"))
                .Replace("{7}", Guid.NewGuid().ToString("D"))
                .Replace("{8}", Guid.NewGuid().ToString("D"))
                .Replace("{11}", signingTime.ToString("s") + "Z")
                .Replace("{12}", certificate.Issuer.Replace(", ", ","))
                .Replace("{13}", HexToDecimal(certificate.SerialNumber))
                .Replace("{14}", Convert.ToBase64String(new SHA256Managed().ComputeHash(certificate.GetRawCertData())));

            var x = XDocument.Parse(v, LoadOptions.PreserveWhitespace);
            // local-name() avoids a namespace manager. The Id predicate picks the payload Object
            // rather than the QualifyingProperties Object, which has no Id.
            var r0 = x.XPathSelectElement("//*[local-name()='Object'][@*[local-name()='Id' and .='" + referenceId + "']]");
            var r0Reader = r0.CreateReader();
            r0Reader.MoveToContent();
            var content = r0Reader.ReadOuterXml();
            // The digest is written into the string, not the parsed tree, so the text is parsed
            // again before the next extraction.
            var r1 = v.Replace("{15}", DigestValue(content, true));
            var x1 = XDocument.Parse(r1, LoadOptions.PreserveWhitespace);
            // SignedProperties is extracted only now so its digest covers the already filled {11}
            // to {14}.
            var r1Y = x1.XPathSelectElement("//*[local-name()='SignedProperties']");
            var r1YReader = r1Y.CreateReader();
            r1YReader.MoveToContent();
            var signedProperties = r1YReader.ReadOuterXml();
            var r2 = r1.Replace("{16}", DigestValue(signedProperties, true));

            var provider = certificate.GetRSAPublicKey();
            var parameters = provider.ExportParameters(false);
            var r3 = r2.Replace("{17}", Convert.ToBase64String(parameters.Modulus))
                .Replace("{18}", Convert.ToBase64String(parameters.Exponent));
            var x3 = XDocument.Parse(r3, LoadOptions.PreserveWhitespace);
            // SignedInfo holds both reference digests, so it can be signed only after {15} and
            // {16} are in place.
            var r3Y = x3.XPathSelectElement("//*[local-name()='SignedInfo']");
            var r3YReader = r3Y.CreateReader();
            r3YReader.MoveToContent();
            var signedInfo = r3YReader.ReadOuterXml();
            var signatureValue = SignatureValue(signedInfo, certificate);
            var r4 = r3.Replace("{19}", signatureValue);
            var r5 = r4.Replace("{20}", Convert.ToBase64String(certificate.GetRawCertData()));
            return r5;
        }

        private static string SignatureValue(string value, X509Certificate2 certificate)
        {
            // DigestValue canonicalizes and hashes SignedInfo to base64, and this decodes it back
            // to the 32 raw SHA-256 bytes. CreateSignature expects those bytes as a precomputed
            // hash.
            value = DigestValue(value, true);
            var content = Convert.FromBase64String(value);
            var formatter = new RSAPKCS1SignatureFormatter(certificate.GetRSAPrivateKey());
            // Must name the hash just computed. The formatter applies PKCS#1 v1.5 padding,
            // matching the template's rsa-sha256 SignatureMethod.
            formatter.SetHashAlgorithm("SHA256");
            var bytes = formatter.CreateSignature(content);
            return Convert.ToBase64String(bytes);
        }

        public static string DigestValue(string value, bool useC14NTransform)
        {
            value = value.Replace("\r\n", "\n");
            if (useC14NTransform)
                value = Utils.c14n(value);
            var stream = new System.IO.MemoryStream(
                System.Text.Encoding.UTF8.GetBytes(value));
            var d = new SHA256Managed();
            var arr = d.ComputeHash(stream);
            return Convert.ToBase64String(arr);
        }

        public static string c14n(string xml)
        {
            using (var ms = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(xml)))
            {
                System.Security.Cryptography.Xml.XmlDsigC14NTransform lib =
                    new System.Security.Cryptography.Xml.XmlDsigC14NTransform();

                lib.LoadInput(ms);
                var res = lib.GetOutput() as MemoryStream;
                return Encoding.UTF8.GetString(res.ToArray());
            }
        }
        private static string HexToDecimal(String hex)
        {
            // Holds decimal digits, least significant first. Each hex digit multiplies the whole
            // number by 16 and adds itself. For "1F", after '1' the list is [1]; for 'F', tmp =
            // 1*16+15 = 31, leaving 1 in place and carrying 3 as a new digit, so [1,3] reverses to
            // "31". An empty string gives "0", and a non-hex character makes Convert.ToInt32 throw
            // FormatException.
            List<int> data = new List<int> { 0 };
            foreach (char c in hex)
            {
                int carry = Convert.ToInt32(c.ToString(), 16);
                for (int j = 0; j < data.Count; j++)
                {
                    int tmp = data[j] * 16 + carry;
                    data[j] = tmp % 10;
                    carry = tmp / 10;
                }
                while (carry > 0)
                {
                    data.Add(carry % 10);
                    carry = carry / 10;
                }
            }
            return new string(data.Select(d => (char)('0' + d)).Reverse().ToArray());
        }
        public static X509Certificate2 ChooseCertificate()
        {
            X509Store userCaStore = new X509Store(StoreLocation.CurrentUser);
            userCaStore.Open(OpenFlags.OpenExistingOnly);
            // The dialog allows one selection. Cancelling leaves the collection empty, and the
            // method then returns null.
            var collection = X509Certificate2UI.SelectFromCollection(PodpisElektroniczny.FilteredCert(userCaStore.Certificates), "Wybór certyfikatu", "Wybierz certyfkat do podpisywania", X509SelectionFlag.SingleSelection);
            return collection.Count != 0 ? collection[0] : null;
        }
    }
}
