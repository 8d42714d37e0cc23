// Stand-in for the GIIF REST service (api/rest2018) of the Ministry of Finance, written from the project's calls in
// GIIFRest, not taken from the ministry's service; its XML answers carry only what GIIFRest reads from them.
// It listens on 127.0.0.1 on a free port, has its own key and certificate (in place of SIGIIF-TEST-2019.crt: files are
// encrypted for it, and it issues the communication certificates with it), and answers from what it was sent:
// - POST instytucje/{nip}/certyfikaty/: a CAdES-signed rejestracjaCertyfikatu with a CSR; the signature and the CSR are
//   verified, a communication certificate is issued, kept for that NIP and named in the Location header by its SHA-256;
// - GET certyfikatyKomunikacyjne/{sha256}: that certificate (PEM); GET instytucje/{nip}/certyfikaty/: the NIP's certificates;
// - POST instytucje/{nip}/pliki: a file signed and encrypted for the service; it is decrypted, its signature verified,
//   and it is kept with an id; GET instytucje/{nip}/pliki?wyslanePo=&wyslanePrzed=&ilosc=: the files received in that time;
// - GET instytucje/{nip}/pliki/{id}/upo: the receipt (UPO) of a file received from that NIP; 404 for any other.
// What it can't verify or doesn't know is refused (400, 404).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace GiifRestService
{
    public sealed class GiifRestServiceStandIn : IDisposable
    {
        private static readonly XNamespace Cer = "http://www.giif.mofnet.gov.pl/xsd/rest/certyfikaty20171017";
        private static readonly XNamespace Plk = "http://www.giif.mofnet.gov.pl/xsd/rest/pliki";
        private static readonly XNamespace Upo = "http://www.giif.mofnet.gov.pl/xsd/rest/upo";

        public sealed class RegisteredCertificate
        {
            public int Id;
            public string Nip;
            public X509Certificate Certificate;
            public string Sha256;
            /// <summary>Serial number of the certificate that signed the registration (hex, as X509Certificate2.SerialNumber).</summary>
            public string SignerSerial;
        }

        public sealed class ReceivedFile
        {
            public string Id;
            public string Nip;
            public string FileName;
            public DateTime Received;
            /// <summary>SHA-256 (hex) of the encrypted file as received.</summary>
            public string Sha256;
            /// <summary>The document, decrypted and taken out of its verified signature.</summary>
            public byte[] Document;
            public string SignerSerial;
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly AsymmetricCipherKeyPair key;
        private readonly X509Certificate certificate;
        private int lastId;

        public List<RegisteredCertificate> Certificates { get; } = new List<RegisteredCertificate>();
        public List<ReceivedFile> ReceivedFiles { get; } = new List<ReceivedFile>();

        /// <summary>Address of the service on this machine (no trailing slash).</summary>
        public string Url { get; }

        /// <summary>The service's certificate (PEM): files sent to it are encrypted for it.</summary>
        public string CertificatePem => Pem(certificate);

        public GiifRestServiceStandIn()
        {
            var keyGenerator = new RsaKeyPairGenerator();
            keyGenerator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            key = keyGenerator.GenerateKeyPair();
            var name = new X509Name("C=PL,O=GIIF stand-in,CN=SIGIIF-TEST");
            certificate = Issue(name, key.Public);

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port;
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private X509Certificate Issue(X509Name subject, AsymmetricKeyParameter publicKey)
        {
            var generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks + Interlocked.Increment(ref lastId)));
            generator.SetIssuerDN(certificate?.SubjectDN ?? subject);
            generator.SetSubjectDN(subject);
            generator.SetNotBefore(DateTime.UtcNow.AddHours(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(publicKey);
            return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private));
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                byte[] body;
                using (var stream = new MemoryStream())
                {
                    context.Request.InputStream.CopyTo(stream);
                    body = stream.ToArray();
                }
                int status = 200;
                string answer;
                try
                {
                    answer = Answer(context, body, ref status);
                }
                catch (Exception e)
                {
                    status = 400;
                    answer = e.Message;
                }
                byte[] response = Encoding.UTF8.GetBytes(answer ?? "");
                context.Response.StatusCode = answer == null ? 404 : status;
                context.Response.ContentLength64 = response.Length;
                context.Response.OutputStream.Write(response, 0, response.Length);
                context.Response.Close();
            }
        }

        /// <summary>The answer to a request; null when there is nothing at that address.</summary>
        private string Answer(HttpListenerContext context, byte[] body, ref int status)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            string method = context.Request.HttpMethod;
            Match m;
            if ((m = Regex.Match(path, "^/api/rest2018/instytucje/(\\d+)/certyfikaty$")).Success)
            {
                string nip = m.Groups[1].Value;
                if (method == "GET")
                    lock (Certificates)
                        return new XElement(Cer + "certyfikaty", new XAttribute(XNamespace.Xmlns + "cer", Cer),
                            Certificates.Where(c => c.Nip == nip).Select(c => new XElement(Cer + "certyfikat",
                                new XAttribute("id", c.Id), new XAttribute("zatwierdzony", "true"), new XAttribute("zastrzezony", "false"),
                                Convert.ToBase64String(c.Certificate.GetEncoded())))).ToString();
                return Register(nip, body, context.Response, ref status);
            }
            if ((m = Regex.Match(path, "^/api/rest2018/certyfikatyKomunikacyjne/([0-9a-f]+)$")).Success)
                lock (Certificates)
                    return Certificates.Where(c => c.Sha256 == m.Groups[1].Value).Select(c => Pem(c.Certificate)).FirstOrDefault();
            if ((m = Regex.Match(path, "^/api/rest2018/instytucje/(\\d+)/pliki$")).Success)
            {
                string nip = m.Groups[1].Value;
                if (method == "POST")
                    return Receive(nip, body, context.Request.Headers["Content-Disposition"], ref status);
                var query = context.Request.QueryString;
                DateTime after = DateTime.Parse(query["wyslanePo"] ?? "0001-01-01"), before = DateTime.Parse(query["wyslanePrzed"] ?? "9999-12-31");
                int count = int.Parse(query["ilosc"] ?? "100");
                lock (ReceivedFiles)
                    return new XElement(Plk + "pliki", new XAttribute(XNamespace.Xmlns + "plk", Plk),
                        ReceivedFiles.Where(f => f.Nip == nip && f.Received > after && f.Received < before).Take(count).Select(FileElement)).ToString();
            }
            if ((m = Regex.Match(path, "^/api/rest2018/instytucje/(\\d+)/pliki/([^/]+)/upo$")).Success)
                lock (ReceivedFiles)
                    return ReceivedFiles.Where(f => f.Nip == m.Groups[1].Value && f.Id == m.Groups[2].Value).Select(f =>
                        new XElement(Upo + "potwierdzenie", new XAttribute(XNamespace.Xmlns + "upo", Upo),
                            new XElement(Upo + "idPliku", f.Id),
                            new XElement(Upo + "nipInstytucji", f.Nip),
                            new XElement(Upo + "nazwaPliku", f.FileName),
                            new XElement(Upo + "dataOtrzymania", f.Received.ToString("s")),
                            new XElement(Upo + "skrotSHA256", f.Sha256)).ToString()).FirstOrDefault();
            return null;
        }

        private string Register(string nip, byte[] body, HttpListenerResponse response, ref int status)
        {
            string signerSerial;
            XDocument request;
            using (var content = new MemoryStream(Verify(body, out signerSerial)))
                request = XDocument.Load(content);
            string csr = request.Root.Element(Cer + "csr")?.Value;
            if (csr == null)
                throw new InvalidDataException("rejestracjaCertyfikatu bez csr");
            var certificationRequest = new Pkcs10CertificationRequest(Convert.FromBase64String(csr));
            if (!certificationRequest.Verify())
                throw new InvalidDataException("CSR nie przechodzi weryfikacji podpisu");
            var issued = new RegisteredCertificate
            {
                Nip = nip,
                Certificate = Issue(certificationRequest.GetCertificationRequestInfo().Subject, certificationRequest.GetPublicKey()),
                SignerSerial = signerSerial
            };
            issued.Sha256 = Sha256(issued.Certificate.GetEncoded());
            lock (Certificates)
            {
                issued.Id = Certificates.Count + 1;
                Certificates.Add(issued);
            }
            response.Headers["Location"] = Url + "/api/rest2018/certyfikatyKomunikacyjne/" + issued.Sha256;
            status = 201;
            return "{\"sha256\":\"" + issued.Sha256 + "\"}";
        }

        private string Receive(string nip, byte[] body, string disposition, ref int status)
        {
            var enveloped = new CmsEnvelopedData(body);
            byte[] signed = enveloped.GetRecipientInfos().GetRecipients().Cast<RecipientInformation>()
                .First(r => r.RecipientID.Match(certificate)).GetContent(key.Private);
            var file = new ReceivedFile
            {
                Nip = nip,
                FileName = Regex.Match(disposition ?? "", "filename=\"([^\"]*)\"").Groups[1].Value,
                Received = DateTime.Now,
                Sha256 = Sha256(body),
                Document = Verify(signed, out string signerSerial),
                SignerSerial = signerSerial,
                Id = Interlocked.Increment(ref lastId).ToString()
            };
            lock (ReceivedFiles)
                ReceivedFiles.Add(file);
            status = 201;
            return FileElement(file).ToString();
        }

        private static XElement FileElement(ReceivedFile f)
        {
            return new XElement(Plk + "plik", new XAttribute(XNamespace.Xmlns + "plk", Plk), new XAttribute("id", f.Id),
                new XAttribute("status", "PRZYJETY"), new XAttribute("dataOtrzymania", f.Received.ToString("s")));
        }

        /// <summary>The content of a CMS SignedData whose signature verifies with the certificate it carries.</summary>
        private static byte[] Verify(byte[] cms, out string signerSerial)
        {
            var signed = new CmsSignedData(cms);
            SignerInformation signer = signed.GetSignerInfos().GetSigners().Cast<SignerInformation>().Single();
            X509Certificate signerCertificate = signed.GetCertificates().EnumerateMatches(signer.SignerID).FirstOrDefault();
            if (signerCertificate == null || !signer.Verify(signerCertificate))
                throw new InvalidDataException("podpis nie przechodzi weryfikacji");
            signerSerial = string.Concat(signerCertificate.SerialNumber.ToByteArray().Select(b => b.ToString("X2")));
            var content = new MemoryStream();
            signed.SignedContent.Write(content);
            return content.ToArray();
        }

        private static string Sha256(byte[] data)
        {
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(data).Select(b => b.ToString("x2")));
        }

        private static string Pem(X509Certificate c)
        {
            var text = new StringWriter();
            var writer = new PemWriter(text);
            writer.WriteObject(c);
            writer.Writer.Flush();
            return text.ToString();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
