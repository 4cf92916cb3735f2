using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
//
using Talratix.Business;
using Talratix.Configuration;
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.InterLibraryLoans;
using Talratix.Utilities;
using Talratix.XMLSerializer;

namespace Talratix.VDXILLEmail
{
    /// <summary>
    /// Represents a processor that interrogates an email server for emails containing ILL request details and 
    /// populates the Talratix ILL table. The emails are sent from Ex Libris VDX web services.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Emails that remain unprocessed when an error interrupts processing are kept in a cache which is 
    /// located in the current VDXEmailToILL directory. The cache is processed in order when the ProcessEmails method 
    /// is called.
    /// </para>
    /// The lookup to determine if an email has previously been received is as follows :
    /// <list type="number">
    /// <item>barcode like 'ILLS%'</item>
    /// <item>convert = body attribute - ILLNumber</item>
    /// <item>line1 = body attribute - title</item>
    /// </list>
    /// </remarks>
    public class VDXEmailToILL
    {
        private Pop3MimeClient popClient;
        private string connectionLIB;
        private string connectionLOCAL;
        private string connectionSTATS;
        private string user;
        //
        private List<VDXEmailSetting> emailSettings;
        //
        private StringBuilder alertEmailBody;
        private StringBuilder error;
        private string process;
        private int emailsToProcess;
        private int emailNumber;
        //
        private List<EmailData> emailDataCache;
        private string cacheFilePath;
        private string errorPath;

        /// <summary>Initialises the class for VDX email to ILL processing.</summary>
        /// <param name="config">Application configuration settings.</param>
        /// <param name="dbPrefix">Library prefix.</param>
        /// <param name="user">Name of the user performing the processing.</param>
        /// <param name="errorPath">Where the error log resides.</param>
        public VDXEmailToILL(Config config, string dbPrefix, string user, string errorPath)
        {
            connectionLOCAL = config.GetConnectString(dbPrefix, TalratixDatabase.Local);
            connectionLIB = config.GetConnectString(dbPrefix, TalratixDatabase.Lib);
            connectionSTATS = config.GetConnectString(dbPrefix, TalratixDatabase.Stats);
            this.user = user;
            this.errorPath = errorPath;
            //
            error = new StringBuilder();
            process = String.Empty;
            alertEmailBody = new StringBuilder();
            emailsToProcess = 0;
            emailNumber = 0;
            //
            emailSettings = new List<VDXEmailSetting>();
            //
            emailDataCache = new List<EmailData>();
            cacheFilePath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath)
                + Path.DirectorySeparatorChar + dbPrefix + "EmailDataCache.xml";
        }

        /// <summary>Gets the total number of emails to process.</summary>
        /// <remarks>Can be used to generate a number of emails to process.</remarks>
        public int EmailsToProcess
        {
            get { return emailsToProcess; }
        }

        /// <summary>Gets the total number of emails processed.</summary>
        public int EmailsProcessed
        {
            get { return emailNumber; }
        }

        /// <summary>Gets error text for the last process.</summary>
        public string Error
        {
            get { return error.ToString(); }
        }

        /// <summary>Gets the valid locations from our email settings.</summary>
        /// <remarks>Empty dictionary if none.</remarks>
        public Dictionary<string, string> ValidLocations
        {
            get
            {
                Dictionary<string, string> locations = new Dictionary<string, string>();
                foreach (VDXEmailSetting email in emailSettings)
                {
                    if (!locations.ContainsKey(email.LocationCode))
                    {
                        locations.Add(email.LocationCode, email.LocationDescription);
                    }
                }
                return locations;
            }
        }

        /// <summary>Clears the process.</summary>
        public void Clear()
        {
            alertEmailBody.Length = 0;
            error.Length = 0;
            process = String.Empty;
            emailsToProcess = 0;
            emailNumber = 0;
        }

        /// <summary>Loads email settings for each location to which the user has call number permissions for.</summary>
        /// <param name="loginLocation">User's default library location.</param>
        /// <returns>True if email settings are found otherwise false.</returns>
        public bool LoadEmailSettings(string loginLocation)
        {
            // Clear the old
            emailSettings.Clear();
            //
            LibraryOptions options = new LibraryOptions();
            options.ConnectionString = connectionLIB;
            LibraryLocations locations = new LibraryLocations();
            locations.ConnectionString = connectionLOCAL;

            // Check security
            GroupSecurity groupSecurity = new GroupSecurity(connectionLIB, connectionLOCAL);
            User amuser = new User();
            amuser.ConnectionString = connectionLOCAL;
            amuser.Where.Name.Value = user.ToUpper();
            if (amuser.Query.Load())
            {
                groupSecurity.Load(amuser.LocationCode);
            }
            else
            {
                groupSecurity.Load(loginLocation);
            }

            // Limit locations as required.
            string allowedForCorrCallNos = groupSecurity.GetLocationList(GroupSecurityTableType.Item, GroupSecurityPermissionType.Update);
            if (!groupSecurity.IsSuperGroup && !String.IsNullOrEmpty(allowedForCorrCallNos))
            {
                locations.Where.Code.Value = allowedForCorrCallNos;
                locations.Where.Code.Operator = WhereParameter.OperatorType.In;
            }

            // Execute
            if (locations.Query.Load())
            {
                do
                {
                    // We must have GroupSecurity required previleges AND be an ILL member.
                    // Main Location: Parameter >> View and Insert.
                    // Members: Location >> View.
                    if (groupSecurity.CheckPermission(GroupSecurityTableType.Item, GroupSecurityPermissionType.Update, locations.Code)
                        && groupSecurity.CheckPermission(GroupSecurityTableType.Parameter, GroupSecurityPermissionType.Insert, locations.Code)
                        && groupSecurity.CheckPermission(GroupSecurityTableType.Parameter, GroupSecurityPermissionType.View, locations.Code)
                        && groupSecurity.CheckPermission(GroupSecurityTableType.Location, GroupSecurityPermissionType.View, locations.Code)
                        )
                    {
                        VDXEmailSetting emailSetting = new VDXEmailSetting();
                        options.CurrentLocationCode = locations.Code;
                        //
                        emailSetting.LocationCode = locations.Code;
                        emailSetting.LocationDescription = locations.Name;
                        //
                        emailSetting.Pop3Server = options.GetStringParameter(LibraryOptions.OtherParameterType.POP_SERVER);
                        emailSetting.Pop3Login = options.GetStringParameter(LibraryOptions.OtherParameterType.POP_LOGIN);
                        emailSetting.Pop3Password = options.GetStringParameter(LibraryOptions.OtherParameterType.POP_PASSWORD);
                        emailSetting.Pop3AlertLevel = options.GetPOPEmailAlertLevel();
                        // Defaults in Library Options
                        if (emailSetting.Pop3AlertLevel != LibraryOptions.POPEmailAlertLevel.None
                            && emailSetting.Pop3AlertLevel != LibraryOptions.POPEmailAlertLevel.NoValue)
                        {
                            emailSetting.Pop3AlertEmail = options.GetStringParameter(LibraryOptions.OtherParameterType.POP_ALERT_EMAIL);
                            emailSetting.Pop3AlertEmailCC = options.GetStringParameter(LibraryOptions.OtherParameterType.POP_ALERT_EMAILCC);
                            // Smtp
                            SmtpSettings smtpSettings = null;
                            string mailSever = options.GetStringParameter(LibraryOptions.OtherParameterType.SMTP_SERVER);
                            if (!String.IsNullOrEmpty(mailSever))
                            {
                                bool useAuthentication = options.GetBoolParameter(LibraryOptions.OtherParameterType.SMTP_REQUIRE_LOGIN);
                                if (useAuthentication)
                                {
                                    string emailLogin = options.GetStringParameter(LibraryOptions.OtherParameterType.SMTP_LOGIN);
                                    string emailPassword = options.GetStringParameter(LibraryOptions.OtherParameterType.SMTP_PASSWORD);
                                    if (!String.IsNullOrEmpty(emailLogin) && !String.IsNullOrEmpty(emailPassword))
                                    {
                                        smtpSettings = new SmtpSettings(mailSever);
                                        smtpSettings.Login = options.GetStringParameter(LibraryOptions.OtherParameterType.SMTP_LOGIN);
                                        smtpSettings.Password = options.GetStringParameter(LibraryOptions.OtherParameterType.SMTP_PASSWORD);
                                    }
                                }
                                else
                                {
                                    smtpSettings = new SmtpSettings(mailSever);
                                }
                            }
                            emailSetting.SmtpSettings = smtpSettings;
                            emailSetting.SmtpSender = options.GetStringParameter(LibraryOptions.OtherParameterType.SMTP_SENDER_ADDRESS);
                        }

                        // Must have all settings
                        if (emailSetting.HasRequiredSettings)
                        {
                            // Added
                            emailSettings.Add(emailSetting);
                        }

                    }
                }
                while (locations.MoveNext());
            }
            // Success or not
            return (emailSettings.Count > 0);
        }

        /// <summary>Connects to the configured pop server and queries for a count of available emails.</summary>
        /// <param name="processingLocation">Current location for email to be created in.</param>
        /// <returns>True if emails found otherwise false.</returns>
        public bool ConnectToPOPServer(string processingLocation)
        {
            VDXEmailSetting emailSetting = GetEmailSetting(processingLocation);
            bool hasEmails = false;
            if (emailSetting != null)
            {
                try
                {
                    popClient = new Pop3MimeClient(emailSetting.Pop3Server, 110, false, emailSetting.Pop3Login, emailSetting.Pop3Password);
                    // Trace and error paths
                    popClient.Trace += new TraceHandler(Logger.WriteErrorLog);
                    popClient.ErrorPath = errorPath;
                    //
                    popClient.IsCollectRawEmail = true;
                    popClient.ReadTimeout = 60000;
                    // Keep track of where we are etc.
                    process = "POP 3 server=" + emailSetting.Pop3Server;
                    // We need to stat the mailbox to get the mail message count
                    popClient.Connect();
                    int mailCount, mailboxSize;
                    popClient.GetMailboxStats(out mailCount, out mailboxSize);
                    // The total emails includes the existing cache
                    emailsToProcess = mailCount + emailDataCache.Count;
                    // Get Emails
                    if (mailCount > 0)
                    {
                        popClient.GetEmails();
                    }
                    // Determine whether we have emails or not
                    if (mailCount > 0 || emailDataCache.Count > 0)
                    {
                        process = "Emails to process ";
                        AddToAlertEmail(processingLocation, emailsToProcess.ToString(), LibraryOptions.POPEmailAlertLevel.Success);
                        hasEmails = true;
                    }
                    else
                    {
                        if (popClient != null)
                        {
                            if (popClient.Pop3ConnectionState.Equals(Pop3ConnectionStateEnum.Connected))
                            {
                                popClient.Disconnect();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Email it out
                    AddToAlertEmail(processingLocation, ex.Message, LibraryOptions.POPEmailAlertLevel.Error);
                    throw;
                }
            }
            else
            {
                string msg = "No parameters could be found for the current processing location.";
                AddToAlertEmail(processingLocation, msg, LibraryOptions.POPEmailAlertLevel.Error);
            }
            return hasEmails;
        }

        /// <summary>
        /// Processes available pop3 emails and then the emails cache - and closes the pop3 connection.
        /// Emails not reached because of an error stay in cache for reprocessing.
        /// </summary>
        /// <param name="processingLocation">Current location for email to be created in.</param>
        public void ProcessEmails(string processingLocation)
        {
            try
            {
                // Field : Attribute
                EmailBodyParse parse = new EmailBodyParse();

                // Assume found in each message - add to cache list
                foreach (RxMailMessage message in popClient.Messages)
                {
                    EmailMessage email = new EmailMessage();

                    // Subject must be valid - only process for our VDX customer
                    if (message.Subject.Equals("Talratix_ILL_Request"))
                    {
                        // Emails sent from VDX use the mail body, not attachments
                        email.MessageBody = message.Body;
                        // Parse the body and create message attribute key/value pair
                        parse.GetBodyAttributes(email.MessageBody);
                        // Sanity Check - has attributes
                        if (parse.MessageBodyAttributes.Count > 0)
                        {
                            // Create our email data object
                            EmailData emailData = new EmailData();
                            emailData.Title = parse.GetKeyValue(EmailBodyParse.VDX_TITLE_FIELD);
                            emailData.Author = parse.GetKeyValue(EmailBodyParse.VDX_AUTHOR_FIELD);
                            emailData.ExternalReference = parse.GetKeyValue(EmailBodyParse.VDX_REFERENCE_FIELD);
                            emailData.Comments = parse.GetKeyValue(EmailBodyParse.VDX_COMMENTS_FIELD);
                            emailData.BorrowerBarcode = parse.GetKeyValue(EmailBodyParse.VDX_BARCODE_FIELD);
                            emailData.SupplyingLibrary = "VDX";
                            emailData.RequestingLibrary = processingLocation;
                            emailData.CollectionLocation = processingLocation;
                            // Cache it for processing
                            emailDataCache.Add(emailData);
                        }
                        else
                        {
                            AddToAlertEmail(processingLocation, "No Attributes in message body - " + email.MessageBody, LibraryOptions.POPEmailAlertLevel.Error);
                        }
                    }
                    else
                    {
                        AddToAlertEmail(processingLocation, "Invalid subject=" + message.Subject, LibraryOptions.POPEmailAlertLevel.Error);
                    }
                }

                // Assume there are emails available in the cache to be processed.
                if (emailDataCache.Count > 0)
                {
                    // Process email cache in order they were received.
                    InterLibraryLoanRecord iLoanRecord = new InterLibraryLoanRecord(
                        processingLocation,
                        user,
                        connectionLIB,
                        connectionLOCAL,
                        connectionSTATS);

                    foreach (EmailData emailData in emailDataCache)
                    {
                        emailNumber++;
                        process = emailNumber.ToString();

                        // Clear loan record
                        iLoanRecord.Clear();

                        // Locate any existing Stockitem
                        string existingBarcode = String.Empty;
                        if (emailData.FromCache)
                        {
                            Stockitem stock = new Stockitem();
                            stock.ConnectionString = connectionLIB;
                            // Lookup prelim ILL Stockitem records:
                            // 1 Barcode like 'ILLS%'
                            // 2 Convert = ILLNumber
                            // 3 Line1 = Title
                            stock.Where.Barcode.Value = "ILLS%";
                            stock.Where.Barcode.Operator = WhereParameter.OperatorType.Like;
                            stock.Where.ConvertValue.Value = emailData.ExternalReference; // Acqno
                            stock.Where.Line1.Value = emailData.Title.ToUpper();
                            if (stock.Query.Load())
                            {
                                existingBarcode = stock.Barcode;
                            }
                        }

                        string loanError = String.Empty;
                        // If we have an existing Stockitem we use its barcode to load the record for processing.
                        if (!String.IsNullOrEmpty(existingBarcode))
                        {
                            if (iLoanRecord.LoadRecords(existingBarcode, out loanError))
                            {
                                // Set the borrower and update the new request
                                iLoanRecord.BorrowerBarcode = emailData.BorrowerBarcode;
                                if (iLoanRecord.UpdateRecords(out loanError))
                                {
                                    this.AddToAlertEmail(
                                        processingLocation,
                                        String.Format("InterLibrary Loan created for Title={0} - Borrower={1}",
                                            iLoanRecord.Title, iLoanRecord.BorrowerBarcode),
                                        LibraryOptions.POPEmailAlertLevel.Success);
                                }
                                else
                                {
                                    this.AddToAlertEmail(
                                        processingLocation,
                                        String.Format("Error creating InterLibrary Loan for Title={0} and Borrower={1} - {2}",
                                            iLoanRecord.Title, iLoanRecord.BorrowerBarcode, loanError),
                                        LibraryOptions.POPEmailAlertLevel.Error);
                                }
                            }
                            else
                            {
                                this.AddToAlertEmail(
                                    processingLocation,
                                    String.Format("Error creating InterLibrary Loan for Title={0} and Borrower={1} - {2}",
                                        iLoanRecord.Title, iLoanRecord.BorrowerBarcode, loanError),
                                    LibraryOptions.POPEmailAlertLevel.Error);
                            }
                        }
                        else
                        {
                            // No existing Stockitem record or ignore those found - create lib, loan,  and reservation!
                            iLoanRecord.Title = emailData.Title;
                            iLoanRecord.Author = emailData.Author;
                            iLoanRecord.ExternalReference = emailData.ExternalReference;
                            iLoanRecord.Comments = emailData.Comments;
                            iLoanRecord.BorrowerBarcode = emailData.BorrowerBarcode;
                            iLoanRecord.SupplyingLibrary1 = emailData.SupplyingLibrary;
                            iLoanRecord.RequestingLibrary = emailData.RequestingLibrary;
                            iLoanRecord.CollectionLocation = emailData.CollectionLocation;
                            loanError = String.Empty;
                            if (iLoanRecord.CreateRecords(out loanError))
                            {
                                this.AddToAlertEmail(
                                    processingLocation,
                                    String.Format("InterLibrary Loan created for Title={0} - Borrower={1}",
                                        iLoanRecord.Title, iLoanRecord.BorrowerBarcode),
                                    LibraryOptions.POPEmailAlertLevel.Success);
                            }
                            else
                            {
                                this.AddToAlertEmail(
                                    processingLocation,
                                    String.Format("Error creating InterLibrary Loan for Title={0} and Borrower={1} - {2}",
                                        iLoanRecord.Title, iLoanRecord.BorrowerBarcode, loanError),
                                    LibraryOptions.POPEmailAlertLevel.Error);
                            }
                        }

                        // Mark our cache email as processed.
                        emailData.Processed = true;

                    }
                }
            }
            catch (Exception del)
            {
                error.AppendLine(del.Message);
                throw;
            }
            finally
            {
                // Remove processed ILL requests from cache
                emailDataCache.RemoveAll(delegate(EmailData email) { return email.Processed; });

                // Prepare and remaining emails for next pop client process
                foreach (EmailData email in emailDataCache)
                {
                    email.FromCache = true;
                }

                // Disconnect our pop server and send alert.
                if (popClient != null)
                {
                    if (popClient.Pop3ConnectionState.Equals(Pop3ConnectionStateEnum.Connected))
                    {
                        popClient.Disconnect();
                    }
                }

                // Send email
                SendAlertEmail(processingLocation);
            }
        }

        /// <summary>Loads serialized email cache if available.</summary>
        public void LoadCache()
        {
            if (File.Exists(cacheFilePath))
            {
                // Read cache
                string fileText = File.ReadAllText(cacheFilePath);
                // Rehydrate
                emailDataCache = Serializer<List<EmailData>>.FromXml(fileText);
                // Mark loaded ones
                foreach (EmailData email in emailDataCache)
                {
                    email.FromCache = true;
                }
            }
        }

        /// <summary>Saves email cache if there are any uprocessed emails.</summary>
        public void SaveCache()
        {
            if (emailDataCache.Count > 0)
            {
                // Serialize the unprocessed ILL request cache
                string fileText = Serializer<List<EmailData>>.ToXml(emailDataCache);
                File.WriteAllText(cacheFilePath, fileText);
            }
            else
            {
                // Remove the cache if it exists
                if (File.Exists(cacheFilePath))
                {
                    File.Delete(cacheFilePath);
                }
            }
        }

        /// <summary>Sends and alert email if we have any and smtp settings.</summary>
        /// <param name="processingLocation">Processing location to retrieve email settings for.</param>
        private void SendAlertEmail(string processingLocation)
        {
            VDXEmailSetting emailSetting = GetEmailSetting(processingLocation);
            if (emailSetting != null)
            {
                if (!emailSetting.Pop3AlertLevel.Equals(LibraryOptions.POPEmailAlertLevel.None)
                    && !emailSetting.Pop3AlertLevel.Equals(LibraryOptions.POPEmailAlertLevel.NoValue)
                    && alertEmailBody.Length > 0
                    && !String.IsNullOrEmpty(emailSetting.SmtpSettings.Server))
                {
                    try
                    {
                        process = "SendAlertEmail";
                        string subject = "Talratix ILL Alert for " + processingLocation;
                        // Sent From = Smtp Sender
                        Email email = new Email(emailSetting.SmtpSettings);
                        email.Send(subject, emailSetting.Pop3AlertEmail, emailSetting.Pop3AlertEmailCC,
                            emailSetting.SmtpSender, alertEmailBody.ToString().Trim());
                    }
                    catch
                    {
                        bool hadNoErrors = error.Length.Equals(0);
                        error.AppendLine("An error occured while sending an alert email.");
                        error.AppendLine("Please verify that all email settings are correct and you do not have any" 
                            + " anti-virus software blocking emails.");
                        if (hadNoErrors)
                        {
                            error.AppendLine("All emails were processed and Stockitem, ILL and Reservation records were created successfully.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Examines parameters and conditionally adds a message to an error or email body that will
        /// be mailed at the end of all processes.
        /// </summary>
        /// <param name="processingLocation">Processing location to retrieve email settings for.</param>
        /// <param name="message">The message to store.</param>
        /// <param name="level">The level this messge is acceptable for.</param>
        private void AddToAlertEmail(string processingLocation, string message, LibraryOptions.POPEmailAlertLevel level)
        {
            VDXEmailSetting emailSetting = GetEmailSetting(processingLocation);
            if (emailSetting != null)
            {
                // eg. process=POP3 server process=Emails to process =29 len=10 
                if (level.Equals(LibraryOptions.POPEmailAlertLevel.Error))
                {
                    // Will be written to a file and/or displayed to the user
                    error.AppendLine(process + " : " + message);
                }
                // Switch on parameter for users alert level
                switch (emailSetting.Pop3AlertLevel)
                {
                    case LibraryOptions.POPEmailAlertLevel.None:
                        // Do nothing!
                        break;
                    case LibraryOptions.POPEmailAlertLevel.Error:
                        // Only of this level - emailed to user
                        if (level.Equals(emailSetting.Pop3AlertLevel))
                        {
                            AddToAlertEmailBody(message);
                        }
                        break;
                    case LibraryOptions.POPEmailAlertLevel.Success:
                        // Only of this level - emailed to user
                        if (level.Equals(emailSetting.Pop3AlertLevel))
                        {
                            AddToAlertEmailBody(message);
                        }
                        break;
                    // Everything - emailed to user
                    case LibraryOptions.POPEmailAlertLevel.Both:
                        AddToAlertEmailBody(message);
                        break;
                }
            }
        }

        /// <summary>Adds a message to the email body that will be mailed at the end of all processes.</summary>
        /// <param name="message">The message to store.</param>
        private void AddToAlertEmailBody(string message)
        {
            alertEmailBody.AppendLine(process + " : " + message);
        }

        /// <summary>Locates an email setting for a given location code (shortname).</summary>
        /// <param name="locationCode">The location code to search for.</param>
        /// <returns>The email settings otherwise null.</returns>
        private VDXEmailSetting GetEmailSetting(string locationCode)
        {
            return emailSettings.Find(delegate(VDXEmailSetting item) { return item.LocationCode.ToUpper().Equals(locationCode.ToUpper()); });
        }

    }
}
