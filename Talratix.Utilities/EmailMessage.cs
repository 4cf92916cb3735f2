/*
 * Keeps a message body as one settable string, empty until set.
 */
using System;

namespace Talratix.Utilities
{
    /// <summary>
    /// A received e-mail's text.
    /// </summary>
    public class EmailMessage
    {
        private String messageBody = String.Empty;

        public String MessageBody
        {
            get { return messageBody; }
            // Null is stored as given.
            set { messageBody = value; }
        }
    }
}
