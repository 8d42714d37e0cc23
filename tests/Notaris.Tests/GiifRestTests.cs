/*
 * Tests the GIIFRest client end to end against a local service object, usluga, which records
 * registered certificates and received files. Each test instance starts its own service, points
 * GIIFRest's static Fake URL at it, and writes the service's PEM certificate to the path the
 * client reads for the encryption certificate. Tests create notary certificates with openssl,
 * import them into the CurrentUser My store with certmgr, and register through Zarejestruj before
 * they send files or request lists and UPO. GIIFRest settings are static, so the constructor must
 * run before any client call, and Dispose calls EndWork, stops the service and removes the
 * imported certificates.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using FENLETEC.Classes.GiiF.Rest;
using GiifRestService;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Klient usługi REST GIIF (GIIFRest) z usługą zastępczą na tym komputerze (GiifRestUrlType.Fake): rejestracja
    /// certyfikatu, karta podpisana (CAdES), zaszyfrowana i wysłana, lista transakcji, UPO.</summary>
    [Collection("Baza")]
    public class GiifRestTests : IDisposable
    {
        /// <summary>
        /// Tax number passed to every registration, send, list and UPO call, so all of them refer
        /// to one institution.
        /// </summary>
        private const string Nip = "5260001246";
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets a fresh service with
        /// empty Certificates and ReceivedFiles lists.
        /// </summary>
        private readonly GiifRestServiceStandIn usluga = new GiifRestServiceStandIn();
        /// <summary>
        /// Certificates that CertyfikatNotariusza imported, kept so Dispose can take them out of
        /// the user store.
        /// </summary>
        private readonly List<X509Certificate2> wMagazynie = new List<X509Certificate2>();

        public GiifRestTests()
        {
            // tam, gdzie kod ich szuka: openssl\bin\openssl.exe (openssl Debiana) i certyfikat szyfrowania GIIF (usługi zastępczej)
            string openssl = Path.Combine("openssl", "bin", "openssl.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(openssl));
            if (!File.Exists(openssl))
                Uruchom("ln", "-s /usr/bin/openssl " + openssl);
            // The last part of KartaNotarialnaPodpisanaZaszyfrowanaIWyslanaMaUPO deletes this
            // file, so it is rewritten for every test.
            File.WriteAllText(GIIFConstants.GiifCertificateFileTest, usluga.CertificatePem);
            GIIFRest.UseUrlType = GiifRestUrlType.Fake;
            GIIFRest.FakeUrl = usluga.Url;
        }

        public void Dispose()
        {
            // Client work is ended before the service it talks to is disposed.
            GIIFRest.EndWork();
            usluga.Dispose();
            var magazyn = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            magazyn.Open(OpenFlags.ReadWrite);
            // Removes each imported certificate so certificates do not pile up in the user store
            // from one test to the next.
            wMagazynie.ForEach(magazyn.Remove);
            magazyn.Close();
        }

        internal static void Uruchom(string program, string argumenty)
        {
            using (var p = Process.Start(new ProcessStartInfo(program, argumenty) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                // Standard output and standard error are joined only so a failing command shows
                // them in the assertion message.
                string wyjscie = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, program + " " + argumenty + ": " + wyjscie);
            }
        }

        /// <summary>Certyfikat notariusza zrobiony przez openssl, w magazynie certyfikatów użytkownika Mono (My), z kluczem prywatnym lub bez.</summary>
        private X509Certificate2 CertyfikatNotariusza(bool zKluczem = true)
        {
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Makes a self-signed RSA 2048 certificate valid for 30 days, and -nodes leaves the
            // key file without a passphrase.
            Uruchom("openssl", $"req -x509 -newkey rsa:2048 -nodes -days 30 -subj \"/C=PL/CN=Jan Notariusz\" -keyout \"{plik}.key\" -out \"{plik}.pem\"");
            if (zKluczem)
                Uruchom("openssl", $"pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -passout pass: -in \"{plik}.pem\" -inkey \"{plik}.key\" -out \"{plik}.pfx\"");
            else
                Uruchom("openssl", $"x509 -outform DER -in \"{plik}.pem\" -out \"{plik}.cer\"");
            Uruchom("certmgr", zKluczem ? $"-add -c -p \"\" My \"{plik}.pfx\"" : $"-add -c My \"{plik}.cer\"");
            // The returned object is read from the PEM file and holds no key; callers use only its
            // SerialNumber, which matches the stored copy.
            var certyfikat = new X509Certificate2(plik + ".pem");
            wMagazynie.Add(certyfikat);
            // Deletes every temporary file that shares the GUID name (.key, .pem and .pfx or
            // .cer).
            foreach (string f in Directory.GetFiles(Path.GetTempPath(), Path.GetFileName(plik) + ".*"))
                File.Delete(f);
            return certyfikat;
        }

        /// <summary>Rejestracja certyfikatu komunikacyjnego instytucji, podpisana certyfikatem notariusza; okna komunikatów kodu są zamykane, by błąd nie czekał na odpowiedź.</summary>
        private static bool Zarejestruj(X509Certificate2 podpis)
        {
            bool wynik = false;
            // The lambda writes the result into wynik because the call runs inside
            // ZOdpowiedziaTak.
            BazaDanychTests.ZOdpowiedziaTak(() => wynik = GIIFRest.RegisterCertForIO(podpis.SerialNumber, Nip, "Kancelaria Notarialna Jan Notariusz"));
            return wynik;
        }

        [Fact]
        public void ZarejestrowanyCertyfikatJestNaLiscieCertyfikatowInstytucji()
        {
            var podpis = CertyfikatNotariusza();
            Assert.True(Zarejestruj(podpis));
            // The service recorded exactly one registration, and it was signed by the notary
            // certificate.
            Assert.Equal(podpis.SerialNumber, Assert.Single(usluga.Certificates).SignerSerial);
            // CertCommB64H is text, so its ASCII bytes are passed to the certificate constructor.
            // The subject must carry the institution name given at registration.
            var komunikacyjny = new X509Certificate2(Encoding.ASCII.GetBytes(GIIFRest.WorkingCerts.CertCommB64H));
            Assert.Contains("O=Kancelaria Notarialna Jan Notariusz", komunikacyjny.Subject);

            // The institution has exactly one certificate on the list, which is the new
            // communication certificate, approved and not blocked.
            var naLiscie = Assert.Single(GIIFRest.PobranieListyCertyfikatow(Nip));
            Assert.Equal(komunikacyjny.SerialNumber, naLiscie.Serial);
            Assert.True(naLiscie.Zatwierdzony);
            Assert.False(naLiscie.Zablokowany);
        }

        [Fact]
        public void KartaNotarialnaPodpisanaZaszyfrowanaIWyslanaMaUPO()
        {
            var podpis = CertyfikatNotariusza();
            Assert.True(Zarejestruj(podpis));
            string plik = GIIFRest.WorkingDir + "karta-notarialna.xml";
            GiifTests.KartaNotarialna().SaveToFile(plik);

            SendFileInfoGiif wyslany = null;
            BazaDanychTests.ZOdpowiedziaTak(() => wyslany = GIIFRest.SendTransactions(plik, "karta-notarialna.xml", Nip));
            // Sending leaves the signature next to the source file as a .sig file.
            Assert.True(File.Exists(plik + ".sig"));
            var odebrany = Assert.Single(usluga.ReceivedFiles);
            Assert.Equal(odebrany.Id, wyslany.Id);
            Assert.Equal("karta-notarialna.xml", odebrany.FileName);
            // The service stored the original XML bytes, and the signer is the notary, so signing
            // and encryption were undone on the receiving side.
            Assert.Equal(File.ReadAllBytes(plik), odebrany.Document);
            Assert.Equal(podpis.SerialNumber, odebrany.SignerSerial);

            // The transaction list for today holds only the file sent in this test.
            Assert.Equal(new[] { wyslany.Id }, GIIFRest.PobranieListyTransakcji(Nip, DateTime.Today, DateTime.Today).Select(t => t.Id));
            var upo = GIIFRest.PobranieUPO(Nip, wyslany.Id);
            Assert.Equal(200, upo.ServiceStatus);
            string skrot;
            using (var sha = SHA256.Create())
                skrot = string.Concat(sha.ComputeHash(File.ReadAllBytes(plik + ".sig.enc")).Select(b => b.ToString("x2")));
            Assert.Contains("<upo:skrotSHA256>" + skrot + "</upo:skrotSHA256>", upo.UPO);

            // bez certyfikatu szyfrowania openssl zawodzi: karta nie idzie, także z pliku .sig.enc poprzedniej wysyłki
            File.Delete(GIIFConstants.GiifCertificateFileTest);
            BazaDanychTests.ZOdpowiedziaTak(() => wyslany = GIIFRest.SendTransactions(plik, "karta-notarialna.xml", Nip));
            // The service still has only the file from the first send.
            Assert.Single(usluga.ReceivedFiles);
        }

        [Fact]
        public void UpoNieznanegoPlikuJestOdmowione()
        {
            Assert.True(Zarejestruj(CertyfikatNotariusza()));
            var upo = GIIFRest.PobranieUPO(Nip, "77");
            // For the id "77", which was never sent, the UPO is an empty string and the status is
            // 0, not 200.
            Assert.Equal("", upo.UPO);
            Assert.Equal(0, upo.ServiceStatus);
        }

        [Fact]
        public void CertyfikatBezKluczaPrywatnegoNiePodpisujeRejestracji()
        {
            Assert.False(Zarejestruj(CertyfikatNotariusza(zKluczem: false)));
            // A certificate without a private key cannot sign the registration, so nothing reaches
            // the service.
            Assert.Empty(usluga.Certificates);
        }
    }
}
