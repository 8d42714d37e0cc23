/*
 * Wraps an SmtpClient to send plain-text mail with an optional attachment. It sends either through
 * an account configured via the properties or Setup, or through one of the fixed internal accounts
 * chosen by InitInternalMail or UzywajDomyslnegoKonta. The host, port, login, password and
 * authentication fields mirror the client's settings. Several setters replace smtpClient outright,
 * so settings applied only to the old client are lost. Send first runs TestConnectionToHost, which
 * opens a raw TCP socket and speaks just enough SMTP (greeting and HELO) to confirm the server
 * answers; only then does it hand the message to SmtpClient. The static SendS helpers build a
 * throwaway instance per message.
 */
using FENLETEC.Classes.DataBase;
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Threading;

namespace FENLETEC.Classes.Internet
{
    public class Mail
    {
        /// <summary>
        /// Selects which fixed account InitInternalMail configures; each value maps to one case of
        /// its switch.
        /// </summary>
        public enum MailsInternal
        {
            LicencjeAtNotariatPl, GiifAtNotariatPl, GiifAtNotarisPl, EkwNotariatPl
        }


        private string host;
        private int port;
        private string login;
        private string haslo;
        private bool uwierzytelnianie;
        private bool wewnwtrzeKonto;
        /// <summary>
        /// Replaced by InitInternalMail, UzywajDomyslnegoKonta and the constructors, so anything
        /// set on it before such a call does not carry over to the new client.
        /// </summary>
        private SmtpClient smtpClient;
        public int PortSMTP
        {
            get
            {
                return port;
            }
            set
            {
                // A negative port falls back to 587. The field is then read back from the client,
                // so it always matches what the client will use. For example, -1 gives port 587.
                if (value < 0)
                {
                    smtpClient.Port = 587;
                }
                else
                {
                    smtpClient.Port = value;

                }
                port = smtpClient.Port;
            }
        }
        public string AdresSMTP
        {
            get
            {
                return host;
            }
            set
            {

                host = value;
                smtpClient.Host = host;
            }
        }
        public string Ligin
        {
            get
            {
                return login;
            }
            set
            {

                login = value;
                // Credentials are rebuilt on every change, so login and password stay in step with
                // the current authentication flag.
                updateCredentionals(uwierzytelnianie);
            }
        }
        public string Haslo
        {
            get
            {
                return haslo;
            }
            set
            {
                haslo = value;
                updateCredentionals(uwierzytelnianie);
            }
        }

        public bool Uwierzytelnianie
        {
            get
            {
                return uwierzytelnianie;
            }
            set
            {
                uwierzytelnianie = value;
                updateCredentionals(value);
            }
        }
        public bool UzywajDomyslnegoKonta
        {
            get
            {
                return wewnwtrzeKonto;
            }
            set
            {
                if (value)
                {
                    // Goes through the property setters so the host and port fields are updated
                    // too. The client is then replaced, which discards any earlier timeout or
                    // credentials.
                    AdresSMTP = "smtp.mail-a.example";
                    PortSMTP = 587;
                    login = "licencje@mail-a.example";
                    smtpClient = new SmtpClient(AdresSMTP, PortSMTP);
                    smtpClient.Credentials = new NetworkCredential(login, "<SMTP_PASSWORD_LICENCJE>");
                    smtpClient.EnableSsl = false;
                    wewnwtrzeKonto = true;
                }
                else
                {
                    // Switching off rebuilds a client from the stored host and port, and reapplies
                    // credentials according to the authentication flag.
                    smtpClient = new SmtpClient(host, port);
                    updateCredentionals(uwierzytelnianie);
                    smtpClient.EnableSsl = false;
                }

            }
        }

        // Informacja czy parametry konfiguracyjne przechodzą walidację
        public bool ParametersOK { get; set; }
        // Informacja czy zestaw parametrów udało się połączyć z serwerem czy nie
        public bool TestOK { get; set; }

        /// <summary>
        /// Sets credentials only when authentication is on; otherwise it clears them so the client
        /// connects without logging in.
        /// </summary>
        private void updateCredentionals(bool uwierzytelnianie)
        {
            if (uwierzytelnianie)
                smtpClient.Credentials = new NetworkCredential(login, haslo);
            else
                smtpClient.Credentials = null;
        }
        /// <summary>
        /// Leaves host and port at the SmtpClient defaults, so configure the instance through the
        /// properties, InitInternalMail or Setup before sending.
        /// </summary>
        public Mail()
        {
            smtpClient = new SmtpClient();
        }
        /// <summary>
        /// Each case sets host and port through the properties, then replaces smtpClient with a
        /// fresh one carrying that account's credentials. The last case also enables TLS, a
        /// 10-second timeout and explicit network delivery.
        /// </summary>
        public void InitInternalMail(MailsInternal m)
        {
            switch (m)
            {
                case MailsInternal.GiifAtNotarisPl:
                    AdresSMTP = "smtp.mail-b.example";
                    PortSMTP = 587;
                    login = "giif@mail-b.example";
                    smtpClient = new SmtpClient(AdresSMTP, PortSMTP);
                    smtpClient.Credentials = new NetworkCredential(login, "<SMTP_PASSWORD_GIIF_B>");
                    smtpClient.EnableSsl = false;
                    break;
                case MailsInternal.GiifAtNotariatPl:
                    AdresSMTP = "smtp.mail-a.example";
                    PortSMTP = 587;
                    login = "giif@mail-a.example";
                    smtpClient = new SmtpClient(AdresSMTP, PortSMTP);
                    smtpClient.Credentials = new NetworkCredential(login, "<SMTP_PASSWORD_GIIF_A>");
                    smtpClient.EnableSsl = false;
                    break;
                case MailsInternal.LicencjeAtNotariatPl:
                    AdresSMTP = "smtp.mail-a.example";
                    PortSMTP = 587;
                    login = "licencje@mail-a.example";
                    smtpClient = new SmtpClient(AdresSMTP, PortSMTP);
                    smtpClient.Credentials = new NetworkCredential(login, "<SMTP_PASSWORD_LICENCJE>");
                    smtpClient.EnableSsl = false;
                    break;
                case MailsInternal.EkwNotariatPl:
                    AdresSMTP = "ssl0.ovh.net";
                    PortSMTP = 587;
                    login = "ekw@mail-a.example";
                    smtpClient = new SmtpClient(AdresSMTP, PortSMTP);
                    smtpClient.Credentials = new NetworkCredential(login, "<SMTP_PASSWORD_EKW>");
                    smtpClient.EnableSsl = true;
                    smtpClient.Timeout = 10000;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.UseDefaultCredentials = false;
                    break;

            }
            wewnwtrzeKonto = true;
        }
        /// <summary>
        /// A host rejected by Walidacja.SprawdzUrl leaves a default client. Host and port are then
        /// copied back from the client, so they reflect what was actually applied. For example,
        /// port -1 with a valid host keeps the client's default port.
        /// </summary>
        public Mail(string host, int port, string login, string haslo, bool uwierzytelnianie)
        {
            if (Walidacja.SprawdzUrl(host))
            {
                if (port >= 0)
                {
                    smtpClient = new SmtpClient(host, port);
                }
                else
                {
                    smtpClient = new SmtpClient(host);
                }
            }
            else
            {
                smtpClient = new SmtpClient();

            }
            this.host = smtpClient.Host;
            this.port = smtpClient.Port;
            this.login = login;
            this.haslo = haslo;
            this.uwierzytelnianie = uwierzytelnianie;
            // Credentials are set here whatever the uwierzytelnianie flag says. The flag only
            // takes effect when a later setter calls updateCredentionals.
            smtpClient.Credentials = new NetworkCredential(login, haslo);

            smtpClient.EnableSsl = false;
            smtpClient.Timeout = 30;

        }
        /// <summary>
        /// Resolves the host and connects to its first DNS address, then expects a 220 greeting. If
        /// the greeting does not arrive, it tries once more on a new socket. It then sends HELO and
        /// expects 250. Any exception, including a DNS failure or a refused connection, yields
        /// false.
        /// </summary>
        public bool TestConnectionToHost()
        {
            try
            {
                var endPoint = new IPEndPoint(Dns.GetHostEntry(AdresSMTP).AddressList[0], PortSMTP);
                using (var client = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp))
                {
                    client.Connect(endPoint);

                    // 220 - zakończone pomyślne połączenie
                    if (CheckResponse(client, 220) == false)
                    {
                        client.Disconnect(true);
                        client.Close();

                        Socket client1 = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                        client1.Connect(endPoint);
                        if (CheckResponse(client1, 220) == false)
                        {
                            client1.Disconnect(false);
                            return false;
                        }

                    }

                    // Przedstawienie się serwerowi przez HELO
                    this.SendData(client, String.Format("HELO {0}\r\n", Dns.GetHostName()));

                    // 250 - żądanie zrealizowane poprawnie
                    if (CheckResponse(client, 250) == false)
                    {
                        return false;
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                // nie ma połączenia z serwerem
            }

            return false;
        }
        /// <summary>
        /// The From address is always the configured login; nadawca only becomes the Reply-To, so
        /// replies go to the caller while the server sees its own account. An empty or whitespace
        /// attachment path, or a path to a missing file, sends the mail without an attachment.
        /// </summary>
        public bool Send(string nadawca, string[] adresaci, string temat, string tresc, string zalaczikFile = "")
        {
            if (!TestConnectionToHost())
                return false;

            MailMessage mail = new MailMessage();

            //Ustawiamy konto z którego wysyłamy wiadomość
            mail.From = new MailAddress(login);

            //Ustawiamy PO co ma odpwiedzieć drugi szczęśliwiec
            mail.ReplyToList.Add(new MailAddress(nadawca));

            //Komu wysyłamy wiadomość

            foreach (string adres in adresaci)
            {
                mail.To.Add(adres);
            }
            if (zalaczikFile.Trim().Length > 0)
            {
                if (System.IO.File.Exists(zalaczikFile))
                {
                    //Zalacznik
                    Attachment attachment = new Attachment(zalaczikFile);
                    attachment.TransferEncoding = System.Net.Mime.TransferEncoding.Base64;
                    mail.Attachments.Add(attachment);
                }
            }
            //Temat maila
            mail.Subject = temat;

            //Treść maila
            mail.Body = tresc;

            //wysłanie wiadomości oraz wychwytywanie błędów, np z connection string, uwierzytelnianiem
            try
            {
                //wysyłamy wiadomość
                smtpClient.Send(mail);
            }
            catch (Exception ex)
            {
                // The exception detail, such as rejected credentials or a refused recipient, is
                // discarded, so callers see only false.
                return false;
            }

            return true;
        }
        private void SendData(Socket socket, string data)
        {
            // SMTP commands are ASCII, so each character maps to one byte.
            byte[] dataBytes = System.Text.Encoding.ASCII.GetBytes(data);
            socket.Send(dataBytes, 0, dataBytes.Length, SocketFlags.None);
        }
        private bool CheckResponse(Socket socket, int expectedCode)
        {
            int c = 300;
            while (socket.Available == 0)
            {
                System.Threading.Thread.Sleep(100);
                c--;
                if (c < 0)
                    return false;
            }
            byte[] responseBytes = new byte[1024];
            socket.Receive(responseBytes, 0, socket.Available, SocketFlags.None);
            string[] responseLines = System.Text.Encoding.ASCII.GetString(responseBytes).Split(new[] { '\r', '\n', '\0' }, StringSplitOptions.RemoveEmptyEntries);
            int responseCode = 0;

            // The last line is checked because a multi-line SMTP reply carries its final status
            // line last.
            return responseLines.Length > 0 && int.TryParse(responseLines[responseLines.Length - 1].Substring(0, 3), out responseCode) && responseCode == expectedCode;
        }
        /// <summary>
        /// Sends through a fixed internal account without an attachment; the overload below adds an
        /// optional attachment path.
        /// </summary>
        public static bool SendS(string nadawca, string[] adresaci, string temat, string tresc, MailsInternal mail = MailsInternal.LicencjeAtNotariatPl)
        {
            Mail ml = new Mail();
            ml.InitInternalMail(mail);
            return ml.Send(nadawca, adresaci, temat, tresc);
        }
        public static bool SendS(string nadawca, string[] adresaci, string temat, string tresc, string zalaczikFile = "", MailsInternal mail = MailsInternal.LicencjeAtNotariatPl)

        {
            Mail ml = new Mail();
            ml.InitInternalMail(mail);
            // An empty path goes to the call without an attachment. Send would skip an empty path
            // anyway, so both branches behave the same for empty input.
            if (zalaczikFile == "")
                return ml.Send(nadawca, adresaci, temat, tresc);
            else
                return ml.Send(nadawca, adresaci, temat, tresc, zalaczikFile);
        }
        /// <summary>
        /// Applies a provider's SMTP settings through the property setters, so a negative port
        /// becomes 587. Uwierzytelnianie is assigned last, so its setter rebuilds the credentials
        /// with the final login and password. Returns whether the server answered the handshake.
        /// </summary>
        public bool Setup(Uslugodawca uslugodawca)
        {
            AdresSMTP = uslugodawca.MailSMTP;
            PortSMTP = uslugodawca.MailPort;
            Ligin = uslugodawca.MailLogin;
            Haslo = uslugodawca.MailHaslo;
            Uwierzytelnianie = uslugodawca.MailUwierzytenianie;
            return TestConnectionToHost();

        }

    }
}
