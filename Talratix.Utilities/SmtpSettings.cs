using System;

namespace Talratix.Utilities
{
    /// <summary>
    /// The SMTP server an Email is sent through. Login is optional: without one the server is
    /// used unauthenticated.
    /// </summary>
    public class SmtpSettings
    {
        private String server;
        private String login = String.Empty;
        private String password = String.Empty;
        private Int32 port = 25;

        public SmtpSettings(String server)
        {
            this.server = server;
        }

        public String Server
        {
            get { return server; }
            set { server = value; }
        }

        public String Login
        {
            get { return login; }
            set { login = value; }
        }

        public String Password
        {
            get { return password; }
            set { password = value; }
        }

        public Int32 Port
        {
            get { return port; }
            set { port = value; }
        }
    }
}
