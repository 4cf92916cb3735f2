using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace Talratix.Utilities
{
    /// <summary>
    /// Sends plain text e-mail through the SMTP server of an SmtpSettings.
    /// </summary>
    public class Email
    {
        private SmtpSettings smtpSettings;
        private List<String> attachments = new List<String>();

        public Email(SmtpSettings smtpSettings)
        {
            this.smtpSettings = smtpSettings;
        }

        /// <summary>
        /// Adds a file to be attached to the e-mails sent.
        /// </summary>
        public void AddAttachment(String path)
        {
            attachments.Add(path);
        }

        /// <summary>
        /// Sends an e-mail; to and cc may hold several addresses separated by ';' or ','.
        /// </summary>
        /// <exception cref="SmtpException">The server refused or could not be reached.</exception>
        public void Send(String subject, String to, String cc, String from, String body)
        {
            using (MailMessage message = new MailMessage())
            {
                message.From = new MailAddress(from);
                AddAddresses(message.To, to);
                AddAddresses(message.CC, cc);
                message.Subject = subject;
                message.Body = body;
                foreach (String path in attachments)
                    message.Attachments.Add(new Attachment(path));

                using (SmtpClient client = new SmtpClient(smtpSettings.Server, smtpSettings.Port))
                {
                    client.DeliveryMethod = SmtpDeliveryMethod.Network;
                    if (!String.IsNullOrEmpty(smtpSettings.Login))
                        client.Credentials = new NetworkCredential(smtpSettings.Login, smtpSettings.Password);
                    client.Send(message);
                }
            }
        }

        /// <summary>
        /// Sends an e-mail, returning false with the reason instead of throwing.
        /// </summary>
        public Boolean Send(String subject, String to, String cc, String from, String body, out String errorMessage)
        {
            errorMessage = String.Empty;
            try
            {
                Send(subject, to, cc, from, body);
            }
            catch (Exception ex)
            {
                errorMessage = ex.InnerException == null ? ex.Message : ex.Message + " " + ex.InnerException.Message;
            }
            return errorMessage.Length == 0;
        }

        private static void AddAddresses(MailAddressCollection addresses, String list)
        {
            if (String.IsNullOrEmpty(list))
                return;

            foreach (String address in list.Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (address.Trim().Length > 0)
                    addresses.Add(address.Trim());
            }
        }
    }
}
