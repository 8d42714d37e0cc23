// Stand-in for the eKW application import web service (SOAP operation ImportujWniosek of ImportWnioskuService),
// written from the project's calls and the contract in its Reference.cs, not taken from the ministry's service.
// It listens on 127.0.0.1, keeps every application it receives, and answers from it: an application that names a
// land-register (KW) number gets the next application number, one without gets a validation error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace EkwImportService
{
    public sealed class ImportWnioskuServiceStandIn : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Epw = "http://ms.gov.pl/ekw/epw/2015/01";

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private int lastNumber;

        /// <summary>Applications received (the "wniosek" element of each call).</summary>
        public List<XElement> ReceivedApplications { get; } = new List<XElement>();

        /// <summary>Address of the service on this machine.</summary>
        public string Url { get; }

        public ImportWnioskuServiceStandIn()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/ImportWnioskuService/";
            listener.Prefixes.Add(Url);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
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
                string request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = reader.ReadToEnd();
                byte[] response = Encoding.UTF8.GetBytes(Answer(request));
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = response.Length;
                context.Response.OutputStream.Write(response, 0, response.Length);
                context.Response.Close();
            }
        }

        private string Answer(string request)
        {
            XElement call = XDocument.Parse(request).Root.Element(Soap + "Body").Element(Epw + "ImportujWniosek");
            XElement wniosek = call.Element("wniosek");
            lock (ReceivedApplications)
                ReceivedApplications.Add(wniosek);
            string numer = call.Element("numerWniosku")?.Value ?? "0";
            var wynik = new XElement("wynik");
            XElement numerKW = wniosek?.Descendants("numerKW").FirstOrDefault();
            if (numerKW == null || string.IsNullOrWhiteSpace(numerKW.Element("numerKsiegi")?.Value))
            {
                wynik.Add(new XElement("bledyWalidacji",
                    new XElement("kodBledu", 2),
                    new XElement("opisBledu", "Wniosek nie wskazuje numeru księgi wieczystej"),
                    new XElement("sciezka", "wniosek/trescWniosku")));
            }
            else
            {
                numer = numerKW.Element("kodWydzialu")?.Value + "/" + Interlocked.Increment(ref lastNumber).ToString("00000") + "/" + DateTime.Now.Year;
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XElement(Soap + "Body",
                    new XElement(Epw + "ImportujWniosekResponse", wynik, new XElement("numerWniosku", numer))));
            return new XDeclaration("1.0", "utf-8", null) + envelope.ToString(SaveOptions.DisableFormatting);
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
