// Stand-in for the CreamCloud business-data service (REST calls of FENLETEC.Classes.CreamCloud.CreamCloudApi:
// Authenticate, UpdateBusinessAddress, GetCurrentBusinessAddress, UpdateBusinessName, GetBusinessName,
// UpdateContactEmail, GetContactEmail), written from the project's calls, not taken from the vendor's service.
// It listens on 127.0.0.1 and holds one business (NIP and sign-in code given when it starts). A sign-in with that
// NIP and code gets a token valid for the minutes asked; the business calls need that token and keep or give back
// what was sent to them. Errors come as {"id":..,"message":..} with a 4xx status.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace CreamCloud
{
    public sealed class CreamCloudStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly string nip, code;
        private readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>();
        private XElement address = Json("{}");
        private string name = "", email = "";

        /// <summary>Address of the service on this machine (the setting CreamCloudUrl).</summary>
        public string Url { get; }

        public CreamCloudStandIn(string nip, string code)
        {
            this.nip = nip;
            this.code = code;
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = "http://127.0.0.1:" + port + "/accounting/notaris/v1/";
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
                int status = 200;
                string type = "application/json", answer;
                try
                {
                    lock (tokens)
                        answer = Answer(context.Request, ref type);
                }
                catch (CallError e)
                {
                    status = e.Status;
                    answer = ToJson(new XElement("root", new XAttribute("type", "object"),
                        new XElement("id", new XAttribute("type", "number"), e.Status), new XElement("message", e.Message)));
                }
                byte[] response = Encoding.UTF8.GetBytes(answer);
                context.Response.StatusCode = status;
                context.Response.ContentType = type + "; charset=utf-8";
                context.Response.ContentLength64 = response.Length;
                context.Response.OutputStream.Write(response, 0, response.Length);
                context.Response.Close();
            }
        }

        private string Answer(HttpListenerRequest request, ref string type)
        {
            string function = request.Url.AbsolutePath.Substring(new Uri(Url).AbsolutePath.Length);
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();

            if (function == "Authenticate" && request.HttpMethod == "POST")
            {
                XElement par = Json(body);
                if ((string)par.Element("nip") != nip || (string)par.Element("code") != code)
                    throw new CallError(401, "Nieprawidłowy NIP lub kod logowania");
                string token = Guid.NewGuid().ToString("N");
                tokens[token] = DateTime.Now.AddMinutes((int?)par.Element("tokenExpirationMin") ?? 1);
                return ToJson(new XElement("root", new XAttribute("type", "object"), new XElement("token", token)));
            }

            string authorization = request.Headers["Authorization"] ?? "";
            DateTime expires;
            if (!authorization.StartsWith("Bearer ") || !tokens.TryGetValue(authorization.Substring(7), out expires) || expires < DateTime.Now)
                throw new CallError(401, "Brak ważnego tokenu");

            switch (request.HttpMethod + " " + function)
            {
                case "POST UpdateBusinessAddress":
                    address = Json(body);
                    return "";
                case "GET GetCurrentBusinessAddress":
                    return ToJson(address);
                case "POST UpdateBusinessName":
                    name = request.QueryString["businesName"] ?? throw new CallError(400, "Brak parametru businesName");
                    return "";
                case "POST UpdateContactEmail":
                    email = request.QueryString["eMail"] ?? throw new CallError(400, "Brak parametru eMail");
                    return "";
                case "GET GetBusinessName":
                    type = "text/plain";
                    return name;
                case "GET GetContactEmail":
                    type = "text/plain";
                    return email;
            }
            throw new CallError(404, "Nieznana funkcja " + function);
        }

        private static XElement Json(string json)
        {
            try
            {
                using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), XmlDictionaryReaderQuotas.Max))
                {
                    XElement root = XElement.Load(reader);
                    if ((string)root.Attribute("type") == "object")
                        return root;
                }
            }
            catch (Exception)
            {
            }
            throw new CallError(400, "Oczekiwano obiektu JSON");
        }

        private static string ToJson(XElement element)
        {
            using (var stream = new MemoryStream())
            {
                using (XmlDictionaryWriter writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.UTF8, false))
                    element.WriteTo(writer);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private sealed class CallError : Exception
        {
            public int Status { get; }

            public CallError(int status, string message) : base(message)
            {
                Status = status;
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
