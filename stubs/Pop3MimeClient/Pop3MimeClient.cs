// Stands in for the third-party Pop3MimeClient (a POP3 client that reads each e-mail into a MailMessage), with
// only the members the VDX e-mail processing (Talratix.VDXILLEmail) calls; the POP3 and MIME work is handed on to MailKit.
using System;
using System.Collections.Generic;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;

namespace Talratix.Utilities
{
    /// <summary>Receives a trace line of the POP3 session, with the path of the log it belongs to.</summary>
    public delegate void TraceHandler(string path, string text);

    public enum Pop3ConnectionStateEnum
    {
        Disconnected,
        Connected
    }

    /// <summary>
    /// Reads a POP3 mailbox. GetEmails retrieves every e-mail into Messages and marks each for deletion; the server
    /// removes them when Disconnect ends the session, and keeps them if the session is lost before that.
    /// </summary>
    public class Pop3MimeClient
    {
        private string server;
        private int port;
        private bool useSSL;
        private string username;
        private string password;
        private Pop3Client client;
        private List<RxMailMessage> messages;

        public event TraceHandler Trace;

        public Pop3MimeClient(string server, int port, bool useSSL, string username, string password)
        {
            this.server = server;
            this.port = port;
            this.useSSL = useSSL;
            this.username = username;
            this.password = password;
            messages = new List<RxMailMessage>();
            ErrorPath = String.Empty;
            ReadTimeout = 60000;
        }

        /// <summary>The log file the trace lines go to.</summary>
        public string ErrorPath { get; set; }

        /// <summary>Kept as set; each e-mail is always read from its raw text here.</summary>
        public bool IsCollectRawEmail { get; set; }

        /// <summary>Milliseconds to wait for the server.</summary>
        public int ReadTimeout { get; set; }

        public List<RxMailMessage> Messages
        {
            get { return messages; }
        }

        public Pop3ConnectionStateEnum Pop3ConnectionState
        {
            get
            {
                return (client != null && client.IsConnected && client.IsAuthenticated)
                    ? Pop3ConnectionStateEnum.Connected : Pop3ConnectionStateEnum.Disconnected;
            }
        }

        /// <summary>Connects and logs on.</summary>
        public void Connect()
        {
            client = new Pop3Client();
            client.Timeout = ReadTimeout;
            CallTrace("Connecting to " + server + ":" + port);
            client.Connect(server, port, useSSL ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            client.Authenticate(username, password);
            CallTrace("Logged on as " + username);
        }

        /// <summary>Gets the number of e-mails in the mailbox and their total size in bytes.</summary>
        public void GetMailboxStats(out int numberOfMails, out int mailboxSize)
        {
            numberOfMails = client.GetMessageCount();
            mailboxSize = (int)client.Size;
            CallTrace("Mailbox has " + numberOfMails + " e-mails, " + mailboxSize + " bytes");
        }

        /// <summary>Retrieves every e-mail into Messages, marking each for deletion.</summary>
        public void GetEmails()
        {
            messages.Clear();
            int count = client.GetMessageCount();
            for (int i = 0; i < count; i++)
            {
                MimeMessage message = client.GetMessage(i);
                messages.Add(new RxMailMessage(message));
                client.DeleteMessage(i);
                CallTrace("Retrieved e-mail " + (i + 1) + ": " + message.Subject);
            }
        }

        /// <summary>Ends the session, which makes the server remove the retrieved e-mails.</summary>
        public void Disconnect()
        {
            client.Disconnect(true);
            CallTrace("Disconnected from " + server);
        }

        private void CallTrace(string text)
        {
            if (Trace != null)
            {
                Trace(ErrorPath, "Pop3MimeClient: " + text);
            }
        }
    }
}
