// Stands in for SMTPMailerLib.SMTPMailerCom, the Windows COM SMTP mailer component that
// SMTPEmailTest can send through; there is no COM here and no package registry serves it. Only the
// members SMTPEmailTest calls are here, written from those calls, sending through System.Net.Mail. System.Net.Mail
// has one secure transport, STARTTLS, so both "SSL" and "TLS" ask for it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace SMTPMailerLib
{
    /// <summary>
    /// Builds one message from the Set/Add calls and sends it with SendS. Failures are not thrown:
    /// they are kept for GetErrorString, which is empty after a successful send.
    /// </summary>
    public class SMTPMailerCom
    {
        private string server = string.Empty;
        private int port = 25;
        private bool authentication;
        private string login = string.Empty;
        private string password = string.Empty;
        private string securityType = "None";
        private string sender = string.Empty;
        private string replyTo = string.Empty;
        private string subject = string.Empty;
        private readonly List<MailAddress> recipients = new List<MailAddress>();
        private readonly List<MailAddress> ccRecipients = new List<MailAddress>();
        private readonly List<MailAddress> bccRecipients = new List<MailAddress>();
        private readonly List<string> attachments = new List<string>();
        private readonly StringBuilder body = new StringBuilder();
        private string errorString = string.Empty;
        private SmtpClient client;

        /// <summary>
        /// Forgets the recipients, subject, body, attachments and last error; the server settings stay.
        /// </summary>
        public void ClearMessageS()
        {
            sender = string.Empty;
            replyTo = string.Empty;
            subject = string.Empty;
            recipients.Clear();
            ccRecipients.Clear();
            bccRecipients.Clear();
            attachments.Clear();
            body.Length = 0;
            errorString = string.Empty;
        }

        /// <summary>
        /// The port comes as a COM short; its 16 bits are the unsigned port number.
        /// </summary>
        public void SetSMTPServerS(string serverName, short portNumber, bool requireLogin)
        {
            server = serverName;
            port = (ushort)portNumber;
            authentication = requireLogin;
        }

        public void SetLoginS(string userName)
        {
            login = userName;
        }

        public void SetPasswordS(string userPassword)
        {
            password = userPassword;
        }

        /// <summary>
        /// "None", "SSL" or "TLS".
        /// </summary>
        public void SetSecurityTypeS(string security)
        {
            securityType = security;
        }

        public void SetSenderMailS(string address)
        {
            sender = address;
        }

        public void SetReplyToS(string address)
        {
            replyTo = address;
        }

        public void SetSubjectS(string text)
        {
            subject = text;
        }

        public void AddRecipientS(string address, string name)
        {
            AddAddress(recipients, address, name);
        }

        public void AddCCRecipientS(string address, string name)
        {
            AddAddress(ccRecipients, address, name);
        }

        public void AddBCCRecipientS(string address, string name)
        {
            AddAddress(bccRecipients, address, name);
        }

        /// <summary>
        /// Appends a line to the message text.
        /// </summary>
        public void AddMsgLineS(string line)
        {
            body.Append(line).Append("\r\n");
        }

        public void AddAttachmentS(string path)
        {
            attachments.Add(path);
        }

        /// <summary>
        /// Sends the message built so far; on failure the reason is kept for GetErrorString.
        /// </summary>
        public void SendS()
        {
            errorString = string.Empty;
            try
            {
                using (MailMessage message = new MailMessage())
                {
                    message.From = new MailAddress(sender);
                    if (!string.IsNullOrEmpty(replyTo))
                    {
                        message.ReplyToList.Add(new MailAddress(replyTo));
                    }
                    recipients.ForEach(message.To.Add);
                    ccRecipients.ForEach(message.CC.Add);
                    bccRecipients.ForEach(message.Bcc.Add);
                    message.Subject = subject;
                    message.Body = body.ToString();
                    foreach (string path in attachments)
                    {
                        message.Attachments.Add(new Attachment(path));
                    }

                    DisconnectRemoteServerS();
                    client = new SmtpClient(server, port);
                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                    client.EnableSsl = securityType == "SSL" || securityType == "TLS";
                    if (authentication)
                    {
                        client.Credentials = new NetworkCredential(login, password);
                    }
                    client.Send(message);
                }
            }
            catch (Exception ex)
            {
                errorString = ex.InnerException == null ? ex.Message : ex.Message + " " + ex.InnerException.Message;
            }
        }

        public string GetErrorString()
        {
            return errorString;
        }

        public void DisconnectRemoteServerS()
        {
            if (client != null)
            {
                client.Dispose();
                client = null;
            }
        }

        // A list of addresses separated by ';' or ',' is added one by one; the name goes with a single address.
        private static void AddAddress(List<MailAddress> list, string address, string name)
        {
            string[] addresses = address.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string one in addresses)
            {
                if (one.Trim().Length > 0)
                {
                    list.Add(addresses.Length == 1 && !string.IsNullOrEmpty(name) ? new MailAddress(one.Trim(), name) : new MailAddress(one.Trim()));
                }
            }
        }
    }
}
