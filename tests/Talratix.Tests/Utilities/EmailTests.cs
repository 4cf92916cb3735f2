/*
 * Tests Email.Send against a small SMTP server on a loopback port. ServeOneMessage runs on a
 * worker task, accepts one connection and records the lines it reads, while the test thread sends
 * and then checks the recorded session for the sender, each recipient, the subject and the body.
 * The second test points Send at a closed port and expects a false result with an error text
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Talratix.Utilities;
using Xunit;

namespace Talratix.Tests.Utilities
{
    public class EmailTests
    {
        /// <summary>
        /// Accepts one SMTP session and returns the commands and message text it received.
        /// </summary>
        internal static List<string> ServeOneMessage(TcpListener listener)
        {
            List<string> received = new List<string>();
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream))
            using (StreamWriter writer = new StreamWriter(stream))
            {
                // SMTP lines end in CR LF, and AutoFlush sends each reply at once; a buffered
                // reply would leave the client waiting for it.
                writer.NewLine = "\r\n";
                writer.AutoFlush = true;
                writer.WriteLine("220 localhost ESMTP test");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    received.Add(line);
                    // Commands are matched by their first four letters, so "MAIL FROM:<...>" and
                    // "RCPT TO:<...>" both get the final 250 reply; a line shorter than four
                    // characters is compared whole.
                    string command = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                    if (command == "EHLO" || command == "HELO")
                        writer.WriteLine("250 localhost");
                    else if (command == "DATA")
                    {
                        writer.WriteLine("354 end with .");
                        // Message lines up to the lone "." that ends DATA are recorded too, so the
                        // subject header and the body can be asserted.
                        while ((line = reader.ReadLine()) != null && line != ".")
                            received.Add(line);
                        writer.WriteLine("250 queued");
                    }
                    else if (command == "QUIT")
                    {
                        writer.WriteLine("221 bye");
                        break;
                    }
                    else
                        writer.WriteLine("250 ok");
                }
            }
            return received;
        }

        [Fact]
        public void MessageReachesTheSmtpServer()
        {
            // Port 0 lets the system pick a free port. Because the listener starts before Send,
            // the client's connection is queued even if the task hasn't reached AcceptTcpClient
            // yet.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<List<string>> server = Task.Run(() => ServeOneMessage(listener));
                SmtpSettings smtp = new SmtpSettings("127.0.0.1");
                smtp.Port = ((IPEndPoint)listener.LocalEndpoint).Port;

                string error;
                // Both addresses in the second argument, separated by "; ", and the one in the
                // third are each expected as a RCPT TO; the fourth argument is the MAIL FROM.
                bool sent = new Email(smtp).Send("Talratix ILL Alert", "ill@library.test; desk@library.test", "boss@library.test",
                    "talratix@library.test", "2 emails processed.", out error);

                Assert.True(sent, error);
                Assert.True(server.Wait(10000));
                string session = string.Join("\n", server.Result);
                Assert.Contains("MAIL FROM:<talratix@library.test>", session);
                Assert.Contains("RCPT TO:<ill@library.test>", session);
                Assert.Contains("RCPT TO:<desk@library.test>", session);
                Assert.Contains("RCPT TO:<boss@library.test>", session);
                Assert.Contains("Subject: Talratix ILL Alert", session);
                Assert.Contains("2 emails processed.", session);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void UnreachableServerIsReportedNotThrown()
        {
            // Starting and then stopping a listener yields a port that nothing listens on by the
            // time Send connects.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            SmtpSettings smtp = new SmtpSettings("127.0.0.1");
            smtp.Port = port;
            string error;
            bool sent = new Email(smtp).Send("s", "a@library.test", string.Empty, "b@library.test", "body", out error);

            Assert.False(sent);
            Assert.NotEqual(string.Empty, error);
        }
    }
}
