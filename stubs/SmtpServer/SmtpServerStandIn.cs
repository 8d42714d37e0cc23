// Stand-in for the mail server (SMTP) that FENLETEC.Classes.Internet.Mail sends through, written from the project's
// calls (System.Net.Mail.SmtpClient and the HELO check of Mail.TestConnectionToHost), not taken from any mail server.
// It listens on 127.0.0.1 on a free port, answers HELO/EHLO, MAIL FROM, RCPT TO, DATA, RSET, NOOP and QUIT, and keeps
// each message it receives: the envelope sender, the recipients and the message text as sent (dots unstuffed).
// The served test SMTP servers do not take a message with an attachment under Mono.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpServer
{
    public sealed class SmtpServerStandIn : IDisposable
    {
        public sealed class ReceivedMessage
        {
            public string Sender { get; internal set; }
            public List<string> Recipients { get; } = new List<string>();
            public string Data { get; internal set; }
        }

        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        /// <summary>Messages received, in the order they came.</summary>
        public List<ReceivedMessage> Received { get; } = new List<ReceivedMessage>();

        public int Port { get; }

        public SmtpServerStandIn()
        {
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Session(client)) { IsBackground = true }.Start();
            }
        }

        private void Session(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                var message = new ReceivedMessage();
                try
                {
                    writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string command = line.Length < 4 ? line.ToUpperInvariant() : line.Substring(0, 4).ToUpperInvariant();
                        // The argument is whatever follows the first colon, with brackets trimmed,
                        // and the rest of the command is not checked; a real server rejects a
                        // malformed MAIL or RCPT line, which this stub accepts.
                        string argument = line.IndexOf(':') > 0 ? line.Substring(line.IndexOf(':') + 1).Trim().Trim('<', '>') : "";
                        switch (command)
                        {
                            case "HELO":
                            case "EHLO":
                                // EHLO gets one 250 line that lists no extensions, so unlike most
                                // real SMTP servers this stub offers no STARTTLS or AUTH; a client
                                // that requires TLS cannot complete its handshake here.
                                writer.WriteLine("250 127.0.0.1");
                                break;
                            case "MAIL":
                                message = new ReceivedMessage { Sender = argument };
                                writer.WriteLine("250 OK");
                                break;
                            case "RCPT":
                                if (message.Sender == null)
                                {
                                    writer.WriteLine("503 MAIL FROM first");
                                    break;
                                }
                                message.Recipients.Add(argument);
                                writer.WriteLine("250 OK");
                                break;
                            case "DATA":
                                if (message.Recipients.Count == 0)
                                {
                                    writer.WriteLine("503 RCPT TO first");
                                    break;
                                }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var data = new StringBuilder();
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                                message.Data = data.ToString();
                                lock (Received)
                                    Received.Add(message);
                                message = new ReceivedMessage();
                                writer.WriteLine("250 OK queued");
                                break;
                            case "RSET":
                                message = new ReceivedMessage();
                                writer.WriteLine("250 OK");
                                break;
                            case "NOOP":
                                writer.WriteLine("250 OK");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            default:
                                writer.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
