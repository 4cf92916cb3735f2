using System;
using Talratix.Utilities;
using Talratix.Business;

namespace Talratix.VDXILLEmail
{
    /// <summary>Represents an Email Setting lookup location.</summary>
    /// <remarks>
    /// Email settings are set on a library by library basis (Library Options form - General tab. Fields: 
    /// POP3 Server, POP3 Login, POP3 Password, POP3 Alert Level, POP3 Alert Email Address, POP3 Alert Email Address CC) 
    /// </remarks>
    public class VDXEmailSetting
    {
        private string locationCode;
        private string locationDescription;
        // Smtp Server
        private SmtpSettings smtpSettings;
        private string smtpSender;
        // Pop3 Server
        private string pop3Server;
        private string pop3Login;
        private string pop3Password;
        private string pop3AlertEmail;
        private string pop3AlertEmailCC;
        private LibraryOptions.POPEmailAlertLevel pop3AlertLevel;

        /// <summary>Initializes VDXEmailSetting.</summary>
        public VDXEmailSetting()
        {
            locationCode = String.Empty;
            smtpSettings = null;
            smtpSender = String.Empty;
            pop3Server = String.Empty;
            pop3Login = String.Empty;
            pop3Password = String.Empty;
            pop3AlertEmail = String.Empty;
            pop3AlertEmailCC = String.Empty;
            pop3AlertLevel = LibraryOptions.POPEmailAlertLevel.NoValue;
        }

        /// <summary>Gets / Sets the location description.</summary>
        public string LocationDescription
        {
            get { return locationDescription; }
            set { locationDescription = value.Trim(); }
        }

        /// <summary>Gets / Sets the location code.</summary>
        public string LocationCode
        {
            get { return locationCode; }
            set { locationCode = value.Trim(); }
        }

        /// <summary>Gets / Sets the SmtpSettings.</summary>
        public SmtpSettings SmtpSettings
        {
            get { return smtpSettings; }
            set { smtpSettings = value; }
        }

        /// <summary>Gets / Sets the smtp sender - the email address of the sender.</summary>
        public string SmtpSender
        {
            get { return smtpSender; }
            set { smtpSender = value.Trim(); }
        }

        /// <summary>Gets / Sets the pop3 server.</summary>
        public string Pop3Server
        {
            get { return pop3Server; }
            set { pop3Server = value.Trim(); }
        }

        /// <summary>Gets / Sets the pop3 login.</summary>
        public string Pop3Login
        {
            get { return pop3Login; }
            set { pop3Login = value.Trim(); }
        }

        /// <summary>Gets / Sets the pop3 password.</summary>
        public string Pop3Password
        {
            get { return pop3Password; }
            set { pop3Password = value.Trim(); }
        }

        /// <summary>Gets / Sets the pop3 alert email.</summary>
        public string Pop3AlertEmail
        {
            get { return pop3AlertEmail; }
            set { pop3AlertEmail = value.Trim(); }
        }

        /// <summary>Gets / Sets the pop3 alert CC email.</summary>
        public string Pop3AlertEmailCC
        {
            get { return pop3AlertEmailCC; }
            set { pop3AlertEmailCC = value.Trim(); }
        }

        /// <summary>Gets / Sets the pop3 alert level.</summary>
        public LibraryOptions.POPEmailAlertLevel Pop3AlertLevel
        {
            get { return pop3AlertLevel; }
            set { pop3AlertLevel = value; }
        }

        /// <summary>Gets that we have values for the required settings.</summary>
        public bool HasRequiredSettings
        {
            get
            {
                // Required for all settings
                bool hasSmtpSettings = false;
                if (Pop3AlertLevel != LibraryOptions.POPEmailAlertLevel.NoValue)
                {
                    if (Pop3AlertLevel == LibraryOptions.POPEmailAlertLevel.None)
                    {
                        hasSmtpSettings = true;
                    }
                    else
                    {
                        hasSmtpSettings = (smtpSettings != null
                            && !String.IsNullOrEmpty(smtpSender)
                            && !String.IsNullOrEmpty(pop3AlertEmail));
                    }
                }
                return (hasSmtpSettings
                    && !String.IsNullOrEmpty(pop3Server)
                    && !String.IsNullOrEmpty(pop3Login)
                    && !String.IsNullOrEmpty(pop3Password)
                    );
            }
        }

    }
}
