/*
 * Covers the cloud account API, sending mail and downloading web pages, each against a local
 * server. The cloud tests point the shared repertorium configuration at a local service through
 * ApiChmury and put the previous URL back in finally. Mail is sent to a local SMTP server and
 * parsed with MimeKit, or to a port where nothing listens. WebPage is served plain and zipped
 * content by an HttpListener on its own thread.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CreamCloud;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.CreamCloud;
using FENLETEC.Classes.Internet;
using MimeKit;
using SmtpServer;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Dane firmy w chmurze CreamCloud, wysyłka poczty, pobieranie stron.</summary>
    [Collection("Baza")]
    public class InternetTests
    {
        /// <summary>
        /// Tax id and login code that the local cloud service is built with and accepts.
        /// </summary>
        private const string Nip = "5260250274";
        private const string Kod = "K7-2291";

        private static CreamCloudApi ApiChmury(CreamCloudStandIn chmura)
        {
            // Writes the URL into the shared configuration before the API object is made, which is
            // why each test saves and restores the previous value.
            RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl = chmura.Url;
            return new CreamCloudApi();
        }

        private static AuthenticatePar Logowanie(string kod)
        {
            return new AuthenticatePar { nip = Nip, code = kod, appName = "Notaris", appVer = "4.11", terminal = "KANCELARIA-1", tokenExpirationMin = 30 };
        }

        [Fact]
        public void DaneFirmyZmienioneWChmurzeIOdczytane()
        {
            string adres = RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl;
            try
            {
                using (var chmura = new CreamCloudStandIn(Nip, Kod))
                {
                    CreamCloudApi api = ApiChmury(chmura);
                    // Login comes first, and the later calls rely on it.
                    Assert.True(api.Authenticate(Logowanie(Kod)).Ok);

                    Assert.True(api.UpdateBusinessAddress(new BusinessAddress { city = "Kraków", street = "Długa", houseNumber = "5", apartmentNumber = "7", postalCode = "31-147" }).Ok);
                    Assert.True(api.UpdateBusinessName("Kancelaria Notarialna Kowalska & Nowak s.c.").Ok);
                    // An address with "+" must come back unchanged.
                    Assert.True(api.UpdateContactEmail("biuro+akty@kancelaria.example").Ok);

                    RestResponse<BusinessAddress> odczyt = api.GetCurrentBusinessAddress();
                    Assert.True(odczyt.Ok);
                    Assert.Equal("Kraków", odczyt.Value.city);
                    Assert.Equal("7", odczyt.Value.apartmentNumber);
                    Assert.Equal("31-147", odczyt.Value.postalCode);
                    Assert.Equal("Kancelaria Notarialna Kowalska & Nowak s.c.", api.GetBusinessName().Value.text);
                    Assert.Equal("biuro+akty@kancelaria.example", api.GetContactEmail().Value.text);
                }
            }
            finally
            {
                RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl = adres;
            }
        }

        [Fact]
        public void ZlyKodLogowaniaOdrzucony()
        {
            string adres = RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl;
            try
            {
                using (var chmura = new CreamCloudStandIn(Nip, Kod))
                {
                    CreamCloudApi api = ApiChmury(chmura);
                    // With a wrong code login fails, and the update and read that follow also
                    // fail.
                    Assert.False(api.Authenticate(Logowanie("K7-0000")).Ok);
                    Assert.False(api.UpdateBusinessName("Kancelaria").Ok);
                    Assert.False(api.GetBusinessName().Ok);
                }
            }
            finally
            {
                RepertoriumConfiguration2.Repertorium.Plugins.CreamCloudUrl = adres;
            }
        }

        [Fact]
        public void MailZZalacznikiemDocieraDoSerwera()
        {
            // A Guid in the name keeps parallel or repeated runs from using the same file.
            string zalacznik = Path.Combine(Path.GetTempPath(), "projekt_aktu_" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(zalacznik, "Projekt aktu notarialnego");
            try
            {
                using (var serwer = new SmtpServerStandIn())
                {
                    var mail = new Mail("127.0.0.1", serwer.Port, "kancelaria@kancelaria.example", "haslo", false);

                    // Send returns true on success, with the first argument as the Reply-To
                    // address and two recipients.
                    Assert.True(mail.Send("notariusz@kancelaria.example", new[] { "klient@poczta.example", "bank@bank.example" }, "Projekt aktu", "W załączeniu projekt aktu.", zalacznik));

                    SmtpServerStandIn.ReceivedMessage odebrany = serwer.Received.Single();
                    // The envelope sender is the account the Mail object was made with, not the
                    // Reply-To address.
                    Assert.Equal("kancelaria@kancelaria.example", odebrany.Sender);
                    Assert.Equal(new[] { "klient@poczta.example", "bank@bank.example" }, odebrany.Recipients);
                    // The raw DATA text received by the server is parsed with MimeKit.
                    MimeMessage tresc = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(odebrany.Data)));
                    Assert.Equal("notariusz@kancelaria.example", tresc.ReplyTo.Mailboxes.Single().Address);
                    Assert.Equal("Projekt aktu", tresc.Subject);
                    MimePart plik = tresc.Attachments.OfType<MimePart>().Single();
                    Assert.Equal(Path.GetFileName(zalacznik), plik.FileName);
                    var zawartosc = new MemoryStream();
                    // DecodeTo strips the transfer encoding, so the file's original text can be
                    // compared.
                    plik.Content.DecodeTo(zawartosc);
                    Assert.Equal("Projekt aktu notarialnego", Encoding.UTF8.GetString(zawartosc.ToArray()));
                }
            }
            finally
            {
                File.Delete(zalacznik);
            }
        }

        [Fact]
        public void MailNaZlyPortNieWyslany()
        {
            // Binding to port 0 gets a free port, and stopping right away leaves nothing listening
            // there.
            var wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            int port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();

            var mail = new Mail("127.0.0.1", port, "kancelaria@kancelaria.example", "haslo", false);
            // A refused connection makes Send return false.
            Assert.False(mail.Send("notariusz@kancelaria.example", new[] { "klient@poczta.example" }, "Projekt aktu", "Treść"));
        }

        [Fact]
        public void StronaIStronaSpakowanaPobrane()
        {
            const string tresc = "<html><body>Zażółć gęślą jaźń</body></html>";
            byte[] zip;
            using (var ms = new MemoryStream())
            {
                // The archive is disposed before ToArray, so the zip is complete in the stream.
                using (var archiwum = new ZipArchive(ms, ZipArchiveMode.Create))
                using (var wpis = new StreamWriter(archiwum.CreateEntry("strona.html").Open(), new UTF8Encoding(false)))
                    wpis.Write(tresc);
                zip = ms.ToArray();
            }

            // Free port for the listener prefix, found the same way as in the mail test.
            var wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            string adres = "http://127.0.0.1:" + ((IPEndPoint)wolny.LocalEndpoint).Port + "/";
            wolny.Stop();
            using (var serwer = new HttpListener())
            {
                serwer.Prefixes.Add(adres);
                serwer.Start();
                // Serves exactly two requests, one per download below, and answers with the zip
                // only when the path ends in ".zip".
                var watek = new Thread(() =>
                {
                    for (int i = 0; i < 2; i++)
                    {
                        HttpListenerContext k = serwer.GetContext();
                        byte[] dane = k.Request.Url.AbsolutePath.EndsWith(".zip") ? zip : Encoding.UTF8.GetBytes(tresc);
                        k.Response.OutputStream.Write(dane, 0, dane.Length);
                        k.Response.Close();
                    }
                }) { IsBackground = true };
                watek.Start();

                Assert.Equal(tresc, WebPage.DownloadString(adres + "strona.html"));
                // DownloadZippedString fetches the archive and returns the named entry's text.
                Assert.Equal(tresc, WebPage.DownloadZippedString(adres + "strona.zip", "strona.html"));
            }
        }
    }
}
