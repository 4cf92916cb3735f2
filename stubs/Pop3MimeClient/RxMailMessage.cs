// Stands in for the third-party Pop3MimeClient's RxMailMessage, a received e-mail as a MailMessage; built from
// MimeKit's reading of the raw e-mail.
using System;
using System.Net.Mail;
using MimeKit;

namespace Talratix.Utilities
{
    public class RxMailMessage : MailMessage
    {
        /// <summary>Takes the subject and the text body (the HTML body when there is no text one).</summary>
        public RxMailMessage(MimeMessage message)
        {
            Subject = message.Subject ?? String.Empty;
            if (message.TextBody != null)
            {
                Body = message.TextBody;
            }
            else
            {
                Body = message.HtmlBody ?? String.Empty;
                IsBodyHtml = message.HtmlBody != null;
            }
        }
    }
}
