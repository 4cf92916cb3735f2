/*
 * Answers SIP2 kiosk messages against the circulation system. The constructor reads the connection
 * strings for the configured server prefix. Load then matches the calling client to a listener row
 * and reads that instance's message rules, parameter definitions, user location and circulation
 * settings. For each raw request, ProcessMessage picks the request class, GetVendorMessage picks
 * the configured reply rules, and BuildResponse runs CheckParameters, then DoProcess for the
 * circulation action, and fills every configured reply property from actions, system values,
 * constants, database rows, incoming fields or parameters. Fields such as request, requestNumber,
 * responseNumber, sip2Response, issue, reserve, stockitem, fin and returnProcess carry state from
 * one of these steps to the next within a message, so the helpers rely on that call order, and the
 * Exists checks are what load the patron, item and holds that later reply fields read.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Reflection;
using Talratix.Circulation.Parameters;
using Talratix.Circulation;
using Talratix.Business;

namespace Talratix.SIP2.Parameters
{
    /// <summary>
    /// Answers one kiosk connection: Load identifies the kiosk and reads its settings, then
    /// ProcessMessage turns each request string into one reply string. Per-message circulation
    /// state is kept in fields, so one instance serves one conversation at a time.
    /// </summary>
    public class SIP2LoadClass
    {
        /// <summary>
        /// Copied from the matched listener row in Load and exposed read-only through ListenerID.
        /// It stays zero until a listener row has been found.
        /// </summary>
        private int listenerID;
        /// <summary>
        /// The order of this array fixes the position of each Y/N flag in the SupportedMessages
        /// reply field, so reordering or inserting entries shifts every later flag.
        /// </summary>
        private int[] SUPPORTEDMESSAGES = { 23, 11, 9, 1, 
                                               99, 97, 93, 63, 
                                               35, 37, 17, 
                                               19, 25, 15, 
                                               29, 65 };
        
        /// <summary>
        /// Database user named on the listener row. Load uses it to find the user's location and
        /// passes it to CircParams.Load.
        /// </summary>
        private string userLogin = string.Empty;
        /// <summary>
        /// Set from the server configuration in the constructor. It selects the system entry and
        /// all four connection strings. Changing it later through DBPrefix does not re-read those
        /// strings.
        /// </summary>
        private string dbPrefix = string.Empty;
        /// <summary>
        /// Description of the system entry whose prefix matched, read once in the constructor.
        /// </summary>
        private string dbDescription = string.Empty;
        /// <summary>
        /// Description of Vendor[0] after Load has read the instance. It is used in the
        /// parameter-read error text and exposed as InstanceName.
        /// </summary>
        private string instanceName = string.Empty;
        /// <summary>
        /// Address as stored on the matched listener row. Because the query accepts several forms,
        /// this can be the host name or host.domain value rather than the caller's IP.
        /// </summary>
        private string clientAddress;
        /// <summary>
        /// Filled only by the catch in Load. A later successful Load does not clear it, so it is
        /// meaningful only right after Load returns false.
        /// </summary>
        private string loadException = string.Empty;
        /// <summary>
        /// One-based instance id from the listener row. It is assigned before the instance and
        /// parameter reads, so it reports the new id even when one of those reads then fails.
        /// </summary>
        private int instanceID;

        private int instance;

        /// <summary>
        /// Kept from the constructor so that Load can build CircParams with the same configuration.
        /// </summary>
        private Talratix.Configuration.Config config;
        /// <summary>
        /// Connection string for the Local database. The listener, instance messages, parameters,
        /// users, payment types and media forms are all read through it.
        /// </summary>
        private string connectLOCAL;
        /// <summary>
        /// Connection string for the LIB database. It is used for memos, financial transactions and
        /// the item object, and it is passed to CircParams.
        /// </summary>
        private string connectLIB = string.Empty;
        /// <summary>
        /// Connection string for the Stats database. In this class it is only handed on to
        /// CircParams.
        /// </summary>
        private string connectSTATS = string.Empty;
        /// <summary>
        /// Connection string for the Cat database. In this class it is only handed on to
        /// CircParams.
        /// </summary>
        private string connectCAT = string.Empty;
        /// <summary>
        /// Location of the listener's user, filled in Load. It stays empty until Load succeeds, so
        /// TerminalLocation and LOGINLOCATION comparisons depend on a successful Load.
        /// </summary>
        private string locationCode = string.Empty;
        /// <summary>
        /// Statistics location from the listener row, passed to CircParams.Load together with the
        /// user's location.
        /// </summary>
        private string statsLocationCode = string.Empty;

        /// <summary>
        /// Parameter definitions for this instance. They are searched by ID whenever a check, a
        /// string parameter field or a boolean parameter field is evaluated.
        /// </summary>
        private SIP2Parameters sip2params;
        /// <summary>
        /// Instance rules read in Load. Every message lookup in this class uses only Vendor[0] of
        /// this object.
        /// </summary>
        private SIP2Instances sip2instance;
        /// <summary>
        /// Raw text of the current request. Helpers parse named fields out of it again on each call
        /// rather than keeping the parsed object.
        /// </summary>
        private string request;
        /// <summary>
        /// Numeric id of the current request. It selects the switch cases in ProcessMessage and
        /// DoProcess and changes several check and database-field rules.
        /// </summary>
        private int requestNumber;
        /// <summary>
        /// Last reply that was built. It survives between calls so that a resend request can return
        /// it unchanged.
        /// </summary>
        private string response;
        /// <summary>
        /// Message id of the reply being built. GetVendorMessage sets it, and BuildResponse and its
        /// helpers branch on it.
        /// </summary>
        private int responseNumber;
        /// <summary>
        /// Configured rules for the current reply, set by GetVendorMessage. CheckParameters,
        /// DoProcess and BuildResponse all read their field lists from it.
        /// </summary>
        private SIP2InstanceMessage sip2Response;

        /// <summary>
        /// Needs a system entry whose Prefix equals the configured server prefix; if none matches,
        /// Find returns null and reading Description throws here.
        /// </summary>
        public SIP2LoadClass(Talratix.Configuration.Config config)
        {
            this.config = config;
            // The prefix is compared with each system's Prefix by exact, case-sensitive string
            // equality.
            dbPrefix = config.Sip2ServerConfig.Prefix;
            // List.Find returns the first match, so when two system entries share the prefix, the
            // earlier one supplies the description.
            Talratix.Configuration.TalratixSystem sys = config.Systems.Find(p => p.Prefix.Equals(dbPrefix));

            dbDescription = sys.Description;

            // Each of the four databases gets its own connection string for the same prefix. Load
            // later passes all four to CircParams.
            connectLOCAL = config.GetConnectString(dbPrefix, Talratix.Configuration.TalratixDatabase.Local);
            connectLIB = config.GetConnectString(dbPrefix, Talratix.Configuration.TalratixDatabase.Lib);
            connectSTATS = config.GetConnectString(dbPrefix, Talratix.Configuration.TalratixDatabase.Stats);
            connectCAT = config.GetConnectString(dbPrefix, Talratix.Configuration.TalratixDatabase.Cat);

            // These start empty, so a resend request that arrives before any other message returns
            // an empty string.
            request = string.Empty;
            response = string.Empty;
            requestNumber = 0;
            responseNumber = 0;

        }

        #region Properties

        /// <summary>
        /// Exposes the parameters read in Load. Assigning a new object changes the definitions that
        /// every later check uses.
        /// </summary>
        public SIP2Parameters Sip2Parameters
        {
            get { return sip2params; }
            set { sip2params = value; }
        }

        /// <summary>
        /// Exposes the instance rules. Message handling only ever consults Vendor[0] of this
        /// object.
        /// </summary>
        public SIP2Instances Vendors
        {
            get { return sip2instance; }
            set { sip2instance = value; }
        }

        /// <summary>
        /// Setting Request does not update RequestNumber. ProcessMessage sets both fields itself
        /// from its argument.
        /// </summary>
        public string Request
        {
            get { return request; }
            set { request = value; }
        }

        public int RequestNumber
        {
            get { return requestNumber; }
            set { requestNumber = value; }
        }

        /// <summary>
        /// Response still holds the last reply after ProcessMessage returns, and the resend path
        /// relies on that.
        /// </summary>
        public string Response
        {
            get { return response; }
            set { response = value; }
        }

        public int ResponseNumber
        {
            get { return responseNumber; }
            set { responseNumber = value; }
        }

        /// <summary>
        /// After construction, DBPrefix is only a stored value. The description and connection
        /// strings keep the values from the original prefix.
        /// </summary>
        public string DBPrefix { get { return dbPrefix; } set { dbPrefix = value; } }
        public string DBDescription { get { return dbDescription; } set { dbDescription = value; } }
        /// <summary>
        /// One-based id of the instance from the listener row. It is zero until Load reaches the
        /// listener row.
        /// </summary>
        public int InstanceID { get { return instanceID; } }

        public int ListenerID { get { return listenerID; } }
        public string InstanceName { get { return instanceName; } }
        public string ClientAddress { get { return clientAddress; } }
        public string LoadException { get { return loadException; } }
        
                
        #endregion
        

        /// <summary>
        /// Returns false instead of throwing; the reason is left in LoadException. Until this
        /// succeeds, the instance, parameters and circParams stay unset and ProcessMessage cannot
        /// be used.
        /// </summary>
        public bool Load(string ipString, string hostName, string domain)
        {
            // Every failure inside, whether a missing row or a failed read, is turned into an
            // exception so that the single catch below converts it to a false return. Fields set
            // before the failing step keep their new values.
            try
            {

                // The listener table is read from the Local database.
                Talratix.Business.Sip2Listener sip2Listener = new Sip2Listener();
                sip2Listener.ConnectionString = connectLOCAL;

                sip2Listener.Clear();
                // The listener row may match on the caller's IP, its host name, or host.domain.
                // The extra conditions are joined with Or, so any one of them is enough.
                sip2Listener.Where.ClientAddress.Value = ipString;


                // The domain form is only tried when a host name is given, because host.domain is
                // built from it.
                if (hostName.Equals(string.Empty) == false)
                {
                    // TearOff adds another condition on the same ClientAddress column, so the one
                    // query can test that column against more than one value.
                    Talratix.Data.Core.WhereParameter wp1 = null;
                    wp1 = sip2Listener.Where.TearOff.ClientAddress;
                    wp1.Value = hostName;
                    wp1.Conjunction = Talratix.Data.Core.WhereParameter.ConjunctionType.Or;

                    if (domain.Equals(string.Empty) == false)
                    {
                        Talratix.Data.Core.WhereParameter wp2 = null;
                        wp2 = sip2Listener.Where.TearOff.ClientAddress;
                        // Example: host name kiosk1 and domain lib.local give the value
                        // kiosk1.lib.local.
                        wp2.Value = hostName + "." + domain;
                        wp2.Conjunction = Talratix.Data.Core.WhereParameter.ConjunctionType.Or;
                    }
                }

                // If no row matches any of the given addresses, Load returns false and the code
                // falls to the Not found exception below.
                if (sip2Listener.Query.Load())
                {
                    string errStr = string.Empty;

                    // These values are read from the listener row that the query loaded. The two
                    // ids are cast to int before they are stored.
                    userLogin = sip2Listener.UserName;
                    statsLocationCode = sip2Listener.StatsLocCode;
                    instanceID = (int)sip2Listener.InstanceID;
                    listenerID = (int)sip2Listener.ListenerId;

                    // The address stored on the row is kept, not ipString, so ClientAddress shows
                    // whichever of the address forms matched.
                    clientAddress = sip2Listener.ClientAddress;

                    // Zero-based counterpart of the one-based instance id.
                    instance = instanceID - 1;

                    // This object is assigned to the field before it is read. The sip2Inst out
                    // value is only used to build the error text when the read fails.
                    sip2instance = new SIP2Instances();
                    SIP2Instance sip2Inst = null;

                    // Message and field rules for this kiosk instance; every later message lookup
                    // uses Vendor[0] from this load.
                    if (sip2instance.ReadFromDB(connectLOCAL, (int)sip2Listener.InstanceID, out sip2Inst, out errStr) == false)
                    {
                        string instID = string.Empty;
                        // The instance description is only added to the error text when the read
                        // returned an instance object.
                        if (sip2Inst != null)
                            instID = sip2Inst.Description;
                        
                        // The text gives the numeric instance id, the instance description when
                        // one was returned, and then the read's own error text on a new line. The
                        // catch below copies it into LoadException.
                        Exception e = new Exception("Cannot load instance messages/fields - Instance=" +
                            instanceID + "-" + instID + Environment.NewLine + errStr);
                        throw e;
                    }

                    // This relies on the read having produced at least one vendor entry.
                    // Vendor[0]'s description becomes the instance name that later error text
                    // uses.
                    instanceName = sip2instance.Vendor[0].Description;
                    sip2params = new SIP2Parameters();

                    // Parameters are read for the same instance id as the messages, so each
                    // instance's checks and reply rules belong together.
                    if (sip2params.ReadFromDB(connectLOCAL, (int)sip2Listener.InstanceID, out errStr) == false)
                    {
                        Exception e = new Exception("Cannot load parameters for instance=" +
                            instanceID + "-" + instanceName + Environment.NewLine + errStr);
                        throw e;
                    }

                    // The listener's user must exist in the user table; its location code becomes
                    // the terminal location and the LOGINLOCATION target value.
                    Talratix.Business.User userPC = new Talratix.Business.User();
                    // The user is looked up by exact name in the Local database.
                    userPC.ConnectionString = connectLOCAL;

                    userPC.Where.Name.Value = userLogin;
                    
                    if (userPC.Query.Load())
                        locationCode = userPC.LocationCode;

                    else
                    {
                        // An unknown user stops Load before circParams is created, so no message
                        // can be processed.
                        Exception e = new Exception("Cannot logon to database with user = " + userLogin);
                        throw e;
                    }

                    // circParams is created once here and shared by every Issue, Reserve and
                    // Return built later for each message.
                    circParams = new CircParams(CircParams.ParameterType.SIP2,connectLIB, connectLOCAL, connectSTATS, connectCAT, config);
                    // Loads the circulation settings for the user's location, the listener's stats
                    // location and the login name. Later code reads values such as LoginLocation,
                    // UserLogin, CheckDigits and BorMemoDeleteDays from it.
                    circParams.Load(locationCode, statsLocationCode, userLogin);

                }
                else
                {
                    // The caller's address does not match any listener row, so this text ends up
                    // in LoadException.
                    Exception e = new Exception("Not found in Listener table");
                    throw e;
                }
        
                // Reached only when the listener, instance, parameters and user have all been
                // found and loaded.
                return true;
            }
            catch (Exception ex)
            {
                // Only the exception's message text is kept, and the exception is not rethrown.
                loadException = ex.Message;
                return false;
            }
        }


        #region ProcessMessage

        /// <summary>
        /// Order matters: the resend check must come before response is cleared. A resend request
        /// (97) returns the previous reply unchanged, and it is never looked up among the
        /// configured messages.
        /// </summary>
        public string ProcessMessage(string request)
        {
            // The request is stored in the field because the build helpers read this.request, not
            // a parameter.
            this.request = request;
            // The numeric id parsed by the serialiser chooses both the configured request rules
            // and the case below.
            requestNumber = SIP2Serialiser.GetMessageId(request);

            if (requestNumber.Equals(97)) //Resend
                return response;
            
            // Cleared so that a failed build below cannot leak the previous reply.
            response = string.Empty;
            // A request number with no configured message gets a resend reply instead of an
            // answer.
            SIP2InstanceMessage sip2Request = 
                sip2instance.Vendor[0].Messages.Find(p => p.Number.Equals(requestNumber));

            if (sip2Request != null)
            {
                // The case picks the request and reply classes. The work itself is shared through
                // GetVendorMessage and BuildResponse.
                switch (requestNumber)
                {
                    // Each case follows the same pattern: parse the request, create an empty reply
                    // object and let GetVendorMessage find its configured rules. If parsing gives
                    // null or the reply type is not configured, the kiosk is asked to resend.
                    case 99: //SC Status
                        // The new SCStatus is replaced straight away by the parsed object. SC
                        // status has no DoProcess branch, so its reply comes only from the checks
                        // and the configured fields.
                        SCStatus sc = new SCStatus();
                        sc = (SCStatus)SIP2Serialiser.FromSIP2Message(request, typeof(SCStatus));
                        ACSStatus acsStatus = new ACSStatus();
                        if (sc != null && GetVendorMessage(acsStatus))
                            response = BuildResponse(sc, acsStatus, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 93: //Login
                        // Login has no DoProcess branch either. A Login request that failed to
                        // parse is still answered from the configured reply fields.
                        Login lg = new Login();
                        lg = (Login)SIP2Serialiser.FromSIP2Message(request, typeof(Login));
                        LoginResponse lgResponse = new LoginResponse();
                        // The null test here is on the reply object, which was just created, so a
                        // Login request that failed to parse still goes on to BuildResponse.
                        if (lgResponse != null && GetVendorMessage(lgResponse))
                            response = BuildResponse(lg, lgResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;


                    case 23: //Patron Status Request
                        // Patron status runs DoProcess's BorrowerStats branch once its checks
                        // pass.
                        PatronStatusRequest psr = new PatronStatusRequest();
                        psr = (PatronStatusRequest)SIP2Serialiser.FromSIP2Message(request, typeof(PatronStatusRequest));
                        PatronStatusResponse psResponse = new PatronStatusResponse();
                        if (psr != null && GetVendorMessage(psResponse))
                            response = BuildResponse(psr, psResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 17: //Item Information Request
                        // Item information has no DoProcess branch. Its configured item Exists
                        // check is what loads the item row that the reply fields read.
                        ItemInformation iir = new ItemInformation();
                        iir = (ItemInformation)SIP2Serialiser.FromSIP2Message(request, typeof(ItemInformation));
                        ItemInformationResponse iirResponse = new ItemInformationResponse();
                        if (iir != null && GetVendorMessage(iirResponse))
                            response = BuildResponse(iir, iirResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 35: //End Patron Session
                        // End session has no DoProcess branch, so only the configured checks and
                        // reply fields are evaluated.
                        EndPatronSession psr1 = new EndPatronSession();
                        psr1 = (EndPatronSession)SIP2Serialiser.FromSIP2Message(request, typeof(EndPatronSession));
                        EndSessionResponse psResponse1 = new EndSessionResponse();
                        if (psr1 != null && GetVendorMessage(psResponse1))
                            response = BuildResponse(psr1, psResponse1, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;
                           
                    
                    case 11: //Checkout
                        // Checkout goes through DoProcess's issue branch, which checkout shares
                        // with renew.
                        Checkout cr = new Checkout();
                        cr = (Checkout)SIP2Serialiser.FromSIP2Message(request, typeof(Checkout));
                        CheckoutResponse crResponse = new CheckoutResponse();
                        if (cr != null && GetVendorMessage(crResponse))
                            response = BuildResponse(cr, crResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 9: //Checkin
                        // Checkin goes through DoProcessReturn, which uses the checkin reply's own
                        // process options.
                        Checkin ic = new Checkin();
                        ic = (Checkin)SIP2Serialiser.FromSIP2Message(request, typeof(Checkin));
                        CheckinResponse icResponse = new CheckinResponse();
                        if (ic != null && GetVendorMessage(icResponse))
                            response = BuildResponse(ic, icResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 15: //Hold
                        // Hold goes through DoProcess's HoldMode test, which either creates a
                        // reservation or cancels it.
                        Hold hr = new Hold();
                        hr = (Hold)SIP2Serialiser.FromSIP2Message(request, typeof(Hold));
                        HoldResponse hrResponse = new HoldResponse();
                        if (hr != null && GetVendorMessage(hrResponse))
                            response = BuildResponse(hr, hrResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 29: //Renew
                        // Renew uses the same DoProcess branch as checkout, and CreateIssue
                        // reports back whether the item was renewed.
                        Renew rn = new Renew();
                        rn = (Renew)SIP2Serialiser.FromSIP2Message(request, typeof(Renew));
                        RenewResponse rnResponse = new RenewResponse();
                        if (rn != null && GetVendorMessage(rnResponse))
                            response = BuildResponse(rn, rnResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 37: //Fee Paid
                        // Fee paid goes through DoProcess's payment branch, which credits either
                        // one transaction or all outstanding charges.
                        FeePaid fp = new FeePaid();
                        fp = (FeePaid)SIP2Serialiser.FromSIP2Message(request, typeof(FeePaid));
                        FeePaidResponse fpResponse = new FeePaidResponse();
                        if (fp != null && GetVendorMessage(fpResponse))
                            response = BuildResponse(fp, fpResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    // Block Patron is answered with a patron status reply.
                    case 01: //Block Patron
                        BlockPatron bp = new BlockPatron();
                        bp = (BlockPatron)SIP2Serialiser.FromSIP2Message(request, typeof(BlockPatron));
                        PatronStatusResponse bpResponse = new PatronStatusResponse();
                        if (bp != null && GetVendorMessage(bpResponse))
                            response = BuildResponse(bp, bpResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 63:
                        // Patron information shares the BorrowerStats branch in DoProcess with
                        // patron status.
                        PatronInformation pi = new PatronInformation();
                        pi = (PatronInformation)SIP2Serialiser.FromSIP2Message(request, typeof(PatronInformation));
                        PatronInformationResponse piResponse = new PatronInformationResponse();
                        if (pi != null && GetVendorMessage(piResponse))
                            response = BuildResponse(pi, piResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    case 65:
                        // Renew all runs issue.RenewAll, which fills the renewed and unrenewed
                        // lists that the reply reads.
                        RenewAll ra = new RenewAll();
                        ra = (RenewAll)SIP2Serialiser.FromSIP2Message(request, typeof(RenewAll));
                        RenewAllResponse raResponse = new RenewAllResponse();
                        if (ra != null && GetVendorMessage(raResponse))
                            response = BuildResponse(ra, raResponse, sip2Request);
                        else
                            response = BuildResendResponse();
                        break;

                    // A request number that is configured in the instance but has no case here is
                    // also answered with a resend reply.
                    default:
                        response = BuildResendResponse();
                        break;
                }
            }
            else
                response = BuildResendResponse();
                
            // The reply is stored in response before it is returned, so a following resend request
            // repeats it.
            return response;
        }

        /// <summary>
        /// Called for its side effects: it sets responseNumber and sip2Response, and BuildResponse
        /// and its helpers read both. It serialises the empty reply only to learn its message
        /// number. Returns false when that reply number has no configured message.
        /// </summary>
        bool GetVendorMessage(object responseObject)
        {
            responseNumber = SIP2Serialiser.GetMessageId(SIP2Serialiser.ToSIP2Message(responseObject, false));

            // Searches the same Vendor[0] message list as the request lookup, so both the request
            // number and the reply number must be configured.
            sip2Response =
            sip2instance.Vendor[0].Messages.Find(p => p.Number.Equals(responseNumber));

            if (sip2Response != null)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Returns a named field of a raw message, or empty when the type, property or value is not
        /// found. Fixed fields without an ID sit at known offsets after the 2-character message id.
        /// Their offsets are summed in the order GetProperties returns them. Example: before the
        /// wanted field there are ID-less fixed fields of lengths 1 and 3, so the wanted field
        /// starts at 2 + 1 + 3 = 6.
        /// </summary>
        public string GetFieldValueFromName(string message, string fieldName)
        {
            // Stays empty when the message type is unknown, when no property has that name, or
            // when an ID-tagged field is not in the message.
            string retVal = string.Empty;
            
            // Skips the two-digit message identifier.
            int pos = 2;
            

            // The message id selects the request class from the assembly that holds
            // SIP2MessageAttribute, within the given namespace. An id with no class gives null,
            // and the result is then empty.
            Type msgType = SIP2Serialiser.GetMessageType(SIP2Serialiser.GetMessageId(message),
                Assembly.GetAssembly(typeof(SIP2MessageAttribute)), "Talratix.Sip2");

            if (msgType != null)
            {
                foreach (PropertyInfo property in msgType.GetProperties())
                {
                    // A property for which the serialiser returns no attribute is skipped
                    // entirely, so it never moves the positional offset.
                    object attributeObj = SIP2Serialiser.GetPropertyTypeCustomAttribute(property, 0);
                    if (attributeObj != null)
                    {
                        // Names are compared case-sensitively with the property name, so fieldName
                        // must match the property exactly.
                        if (property.Name.Equals(fieldName))
                        {
                            if (attributeObj.GetType().Equals(typeof(SIP2FixedLengthFieldAttribute)))
                            {
                                SIP2FixedLengthFieldAttribute fixField =
                                        (SIP2FixedLengthFieldAttribute)attributeObj;
                                
                                int len = fixField.Length;
                                // A non-empty ID means that this fixed field is found through the
                                // serialiser by that ID rather than by its position.
                                string id = fixField.ID;

                                // A fixed field with no ID is positional. The length check leaves
                                // the result empty when the message is too short.
                                if (string.IsNullOrEmpty(id))
                                {
                                    if (pos >= 0 && len >= 0 && message.Length >= pos + len)
                                        retVal = message.Substring(pos, len);
                                    pos = pos + len;
                                }

                                else
                                    retVal = SIP2Serialiser.GetIdValue(message, id);

                                // The loop stops at the wanted field, so the properties after it
                                // are never visited.
                                break;

                            }
                            else if (attributeObj.GetType().Equals(typeof(SIP2VariableLengthFieldAttribute)))
                            {


                                // Variable-length fields are always located by their ID, wherever
                                // they appear in the message.
                                SIP2VariableLengthFieldAttribute varField =
                                (SIP2VariableLengthFieldAttribute)attributeObj;

                                // Array fields repeat and have no single value, so they yield
                                // empty.
                                if (property.PropertyType.IsArray)
                                    break;

                                retVal = SIP2Serialiser.GetIdValue(message, varField.ID);
                                break;

                            }

                            // A matching property whose attribute is neither fixed nor variable
                            // length gives an empty result.
                            break;
                        }

                        else
                        {
                            // Fields before the wanted one still advance the offset, but only when
                            // they are positional.
                            if (attributeObj.GetType().Equals(typeof(SIP2FixedLengthFieldAttribute)))
                            {
                                SIP2FixedLengthFieldAttribute fixField =
                                        (SIP2FixedLengthFieldAttribute)attributeObj;

                                int len = fixField.Length;
                                string id = fixField.ID;

                                if (string.IsNullOrEmpty(id))
                                    pos = pos + len;
                            }
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Scans every type in the assembly and returns the last one whose full name equals
        /// fieldName, or null when none does.
        /// </summary>
        private Type GetFieldType(string fieldName, Assembly assembly, string nameSpace)
        {
            Type objType = null;

            foreach (Type type in assembly.GetTypes())
            {
                if (fieldName == type.FullName)
                    objType = type;
            }
            return objType;
        }

        /// <summary>
        /// For an array type, the element type is looked up by its full name without "[]" so that
        /// its attribute can be read. Returns the ID of the first custom attribute, or empty.
        /// </summary>
        private string GetFieldID(Type objType)
        {
            string retVal = string.Empty;
            object[] fieldAttributes = null;

            if (objType.IsArray)
            {
                // Example: the array type Ns.Item[] gives the name Ns.Item, which is then looked
                // up by full name.
                string arrayTypeName =
                (objType.Namespace + "." + objType.Name).Replace("[]", string.Empty);

                // When no type with that name exists in the assembly, objType becomes null, and
                // reading its attributes below throws.
                objType = GetFieldType(arrayTypeName, 
                            Assembly.GetAssembly(typeof(SIP2VariableLengthFieldAttribute)), "Talratix.Sip2");
            }

            // Reads only the attributes declared on the type itself, because inherit is false.
            // Only the first attribute is examined.
            fieldAttributes = objType.GetCustomAttributes(false);

            if (fieldAttributes.Length > 0)
            {
                if (fieldAttributes[0].GetType().Equals(typeof(SIP2FixedLengthFieldAttribute)))
                {
                    SIP2FixedLengthFieldAttribute fixattr = (SIP2FixedLengthFieldAttribute)fieldAttributes[0];
                    retVal = fixattr.ID;
                }
                else if (fieldAttributes[0].GetType().Equals(typeof(SIP2VariableLengthFieldAttribute)))
                {
                    SIP2VariableLengthFieldAttribute varattr = (SIP2VariableLengthFieldAttribute)fieldAttributes[0];
                    retVal = varattr.ID;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Builds the request-resend message. It carries a checksum only when message 98 is
        /// configured with a Checksum field; when 98 is not configured at all, the checksum is
        /// included.
        /// </summary>
        string BuildResendResponse()
        {
            string retVal = string.Empty;
            RequestSCResend resendRequest = new RequestSCResend();

            // Message 98 is looked up only to decide whether a checksum is added. Its other
            // configured fields do not shape the resend message.
            SIP2InstanceMessage sip2Request =
            sip2instance.Vendor[0].Messages.Find(p => p.Number.Equals(98));

            if (sip2Request != null)
            {
                if (sip2Request.Fields.Exists(p => p.Name.Equals("Checksum")))
                    retVal = SIP2Serialiser.ToSIP2Message(resendRequest, true);
                else
                    retVal = SIP2Serialiser.ToSIP2Message(resendRequest, false);
            }
            else
                retVal = SIP2Serialiser.ToSIP2Message(resendRequest, true);


            return retVal;
        }

        /// <summary>
        /// Recreated for every message so that loan, reservation, item and payment state never
        /// carries over from a previous request.
        /// </summary>
        string BuildResponse(object requestObject, object responseObject,
                                SIP2InstanceMessage sip2Request)
        {

            // All of these objects take circParams, so Load must have succeeded before any message
            // is built.
            issue = new Issue(circParams);
            reserve = new Reserve(circParams);
            // fin may be replaced during the same message, either by the fee payment branch or by
            // the outstanding fines count action.
            fin = new FinancialTransactions(circParams.DoubleEntryAccounts, connectLIB);
            // The item object starts empty and holds a row only after an item Exists check or
            // another load has filled it.
            stockitem = new Talratix.Business.Stockitem();
            stockitem.ConnectionString = circParams.ConnectStringLIB;
            // The renewal flag is reset so that RenewalOk reads false unless CreateIssue reports a
            // renewal for this message.
            renewal = false;
            // returnProcess stays null unless a return is processed. CheckinAlert and the checkin
            // patron lookup in GetDataBaseValue both test for this.
            returnProcess = null;

            string retVal = string.Empty;

            bool result = true;
            string message = string.Empty;

            // Holds the pass or fail result for each checked parameter id, which the boolean
            // parameter fields reuse.
            Dictionary<int, bool> paramResults;
            // The configured parameter checks must all pass before the circulation action runs. On
            // failure, message holds the first failing check's text and DoProcess is skipped.
            result = CheckParameters(out paramResults, out message);

            // DoProcess may replace the checks' empty message with its own text, which then
            // overrides ScreenMessage.
            if (result)
                result = DoProcess(out message);
            
            else
            {
                // When a renew-all fails its checks, every item on loan is reported as unrenewed,
                // so that the kiosk's list matches the patron's loans.
                if ((responseNumber == 66) && (issue.ItemsOnLoan.RowCount > 0)) //Renew all
                {
                    // Rewind moves to the first loan row. The RowCount test above keeps this
                    // do-while off an empty set, so each row is visited once.
                    issue.ItemsOnLoan.Rewind();

                    do
                    {
                        issue.UnRenewedItems.Add(issue.ItemsOnLoan.Barcode);
                    }
                    while (issue.ItemsOnLoan.MoveNext());
                }
            }

            // The reply class is found from responseNumber in the same way GetFieldValueFromName
            // finds request classes. When no class is found, the result is an empty string.
            Type responseType = SIP2Serialiser.GetMessageType(responseNumber,
                        Assembly.GetAssembly(typeof(SIP2MessageAttribute)), "Talratix.Sip2");

            if (responseType != null)
            {
                // Only reply properties that have a configured field of the same name are filled;
                // all others keep their defaults.
                foreach (PropertyInfo property in responseType.GetProperties())
                {
                    // Configured field names must match reply property names exactly, because they
                    // are compared with Equals.
                    SIP2InstanceField sip2Field =
                        sip2Response.Fields.Find(p => p.Name.Equals(property.Name));

                    if (sip2Field != null)
                    {
                        if (property.PropertyType.IsArray)
                        {
                            List<string> arrayFields = BuildArrayField(property, sip2Field);

                            // An empty list leaves the array property at its default rather than
                            // setting an empty array.
                            if (arrayFields.Count > 0)
                                SIP2Serialiser.SetArrayValue(property, responseObject, arrayFields.ToArray());
                        }
                        else
                        {
                            string fieldValue = string.Empty;
                            // An error or info message from the checks or the action overrides any
                            // configured source for ScreenMessage.
                            if (sip2Field.Name.Equals("ScreenMessage") && !message.Equals(string.Empty))
                                fieldValue = message;

                            else
                            {
                                // SourceType chooses where the value comes from. A source type
                                // that is not listed here leaves the value empty.
                                switch (sip2Field.SourceType)
                                {
                                    case SIP2InstanceField.FieldSourceType.Action:
                                        // An Action field names its predefined action in its first
                                        // value. The overall result is passed on, so that actions
                                        // such as the check-in alerts depend on the outcome.
                                        if (sip2Field.Values.Count > 0)
                                            fieldValue = GetPreDefinedAction(request, sip2Field.Values[0].Value, result, property);
                                        break;

                                    case SIP2InstanceField.FieldSourceType.System:
                                        fieldValue = GetSystemValue(property, sip2Field, result);
                                        break;

                                    case SIP2InstanceField.FieldSourceType.Constant:
                                        fieldValue = GetConstantValue(sip2Field);
                                        break;

                                    case SIP2InstanceField.FieldSourceType.Database:
                                        // A Database field lists a table and then its columns.
                                        // Passing false gives dates in the dd/MM/yyyy form.
                                        fieldValue = GetDataBaseValue(sip2Field.GetStringList(), null, false,
                                                            sip2Field.Name);
                                        break;

                                    case SIP2InstanceField.FieldSourceType.Incoming:
                                        // An Incoming field copies a named field of the request,
                                        // and the first configured value gives that field's name.
                                        if (sip2Field.Values.Count > 0)
                                            fieldValue = GetFieldValueFromName(request, sip2Field.Values[0].Value);
                                        break;

                                    case SIP2InstanceField.FieldSourceType.Parameter:
                                        // Parameter fields are filled only for properties based on
                                        // the string or boolean value types. Other types stay
                                        // empty.
                                        if (property.PropertyType.BaseType.Name.Equals("StringValueType"))
                                            fieldValue = GetStringValueParameters(sip2Field, paramResults, result, message);
                                        else if (property.PropertyType.BaseType.Name.Equals("BooleanValueType"))
                                            fieldValue = GetBoolValueParameters(sip2Field, paramResults, result);
                                        break;
                                }
                            }
                                        
                            // An empty value is left unset unless the field is required. Then a
                            // required variable string gets the filler "XXXXXXX", and a required
                            // fixed boolean gets false, so that the serialised reply keeps its
                            // mandatory layout.
                            if (fieldValue.Equals(string.Empty))
                            {
                                // Expects a SIP2FieldAttribute as the first custom attribute on
                                // every reply property that has a configured field.
                                bool required = ((SIP2FieldAttribute)property.GetCustomAttributes(false)[0]).Required;
                                if (required)
                                {
                                    // A required field that is neither of the two kinds below is
                                    // left unset.
                                    object idAttribute = SIP2Serialiser.GetPropertyTypeCustomAttribute(property, 0);
                                    if (idAttribute.GetType().Equals(typeof(SIP2VariableLengthFieldAttribute)) && property.PropertyType.BaseType.Name.Equals("StringValueType"))
                                        SIP2Serialiser.SetValue(property, responseObject, "XXXXXXX");
                                    else
                                        if (idAttribute.GetType().Equals(typeof(SIP2FixedLengthFieldAttribute)) && property.PropertyType.BaseType.Name.Equals("BooleanValueType"))
                                        {
                                            // BooleanValueType turns false into its text form, the
                                            // same way the other boolean reply fields are written.
                                            BooleanValueType bval = new BooleanValueType();
                                            bval.Value = false;
                                            SIP2Serialiser.SetValue(property, responseObject, bval.ToString());
                                        }

                                }

                            }
                            else
                                SIP2Serialiser.SetValue(property, responseObject, fieldValue);

                        }
                    }
                }

                // Checksum is appended only when the reply's configuration lists a Checksum field.
                if (sip2Response.Fields.Exists(p => p.Name.Equals("Checksum")))
                    retVal = SIP2Serialiser.ToSIP2Message(responseObject, true);
                else
                    retVal = SIP2Serialiser.ToSIP2Message(responseObject, false);

            }

            // Empty when no reply class was found for responseNumber.
            return retVal;
        }

        /// <summary>
        /// Runs the circulation action for the current request. On failure, message carries the
        /// reason shown to the kiosk.
        /// </summary>
        bool DoProcess(out string message)
        {
            // A request with no case below, such as SC status, login, item information or end
            // session, succeeds without any circulation change.
            bool retVal = true;
            message = string.Empty;
            
            // Holds the configured process options, such as issuing reserved items, renewing
            // overdue items or removing overdue charges. A null field means none are enabled.
            SIP2InstanceField field = sip2Response.Fields.Find(p => p.Name.Equals("ParametersToProcess"));

            // The branch is chosen by the request number, while the options field above comes from
            // the reply's configuration.
            switch (requestNumber)
            {
                case 23: //Patron Status
                case 63: //Patron Information
                    // Loads counts for the borrower found by the earlier Exists check.
                    issue.BorrowerStats(issue.Borrower.Barcode);
                    break;

                case 01: //Block Patron
                    {
                        // The block text is parsed from the raw request by the field name
                        // BlockedCardMsg.
                        string blockMessage = GetFieldValueFromName(request, "BlockedCardMsg");
                        // Nothing is written without block text, and the reply reports failure.
                        if (blockMessage.Equals(string.Empty))
                        {
                            // Leaving message empty here means that ScreenMessage falls back to
                            // its configured source.
                            retVal = false;
                            break;
                        }

                        try
                        {
                            // The memo is written to the LIB database for the borrower loaded by
                            // the earlier Exists check.
                            BorrowerMemos bm = new BorrowerMemos();
                            bm.ConnectionString = circParams.ConnectStringLIB;

                            // The memo is dated to expire BorMemoDeleteDays from now.
                            bm.InsertMemo(issue.Borrower.Id.Value, issue.Borrower.Barcode, string.Empty,
                                "DIY", "Y", blockMessage, DateTime.Now.AddDays(circParams.BorMemoDeleteDays));
                        }
                        catch
                        {
                            // Rethrowing passes the exception past BuildResponse and
                            // ProcessMessage to their caller, because neither of them catches it.
                            throw;
                        }

                        break;
                    }


                case 11: //Checkout
                case 29: //Renew
                    {
                        // Both values are filled by CheckNoBlock from the request's NoBlock flag
                        // and its NbDueDate field.
                        DateTime? noBlockDueDate;
                        bool noBlock = false;
                        // NoBlock "Y" always enables no-block handling, even when the due date is
                        // missing or unreadable; otherwise the IssueItemOnLoan option decides.
                        if (CheckNoBlock("NbDueDate", out noBlockDueDate))
                            noBlock = true;
                        else
                            if (field != null)
                                noBlock = field.Values.Exists(p => p.Value.Equals(Convert.ToInt16(SIP2InstanceValue.ValueForProcessParameter.IssueItemOnLoan).ToString()));

                        if (stockitem.BorrowerBarcode != stockitem.Barcode)
                        {
                            // An item charged to a different patron is first returned, using the
                            // checkin message's process options, and only then issued to the
                            // caller. If that return fails, the issue is not tried.
                            if (stockitem.BorrowerBarcode.Equals(GetFieldValueFromName(request, "PatronIdentifier").ToUpper()) == false)
                            {
                                if (noBlock)
                                {
                                    // The new instance is replaced by the lookup, which gives null
                                    // when message 10 is not configured for this instance.
                                    SIP2InstanceMessage sip2Message = new SIP2InstanceMessage();
                                    SIP2InstanceField checkinField = null;

                                    sip2Message = sip2instance.Vendor[0].Messages.Find(p => p.Number.Equals(10));

                                    if (sip2Message != null)
                                        checkinField = sip2Message.Fields.Find(p => p.Name.Equals("ParametersToProcess"));

                                    // With no checkin options, overdue charges are kept on this
                                    // return, because removeOverdue stays false.
                                    if (DoProcessReturn(checkinField, noBlockDueDate, out message) == false)
                                    {
                                        retVal = false;
                                        // Breaking here skips CreateIssue, and message keeps the
                                        // return's failure text for the screen.
                                        break;
                                    }
                                }
                            }
                        }

                        // A no-block transaction with a usable date is allowed to pass reservation
                        // and overdue-renewal rules.
                        if (noBlockDueDate != null)
                        {
                            issue.AllowReserveItem = true;
                            issue.AllowRenewOverdueItem = true;
                        }
                        else
                        {
                            // Without an options field, reserved items cannot be issued and
                            // overdue items cannot be renewed.
                            if (field == null)
                            {
                                issue.AllowReserveItem = false;
                                issue.AllowRenewOverdueItem = false;
                            }
                            else
                            {
                                // Each option is stored as the numeric value of a
                                // ValueForProcessParameter member, written as text, and is
                                // compared here in that form.
                                issue.AllowReserveItem = field.Values.Exists(p => p.Value.Equals(Convert.ToInt16(SIP2InstanceValue.ValueForProcessParameter.IssueItemOnReserve).ToString()));
                                issue.AllowRenewOverdueItem = field.Values.Exists(p => p.Value.Equals(Convert.ToInt16(SIP2InstanceValue.ValueForProcessParameter.RenewOverdueItem).ToString()));
                            }
                        }

                        // Barcodes of patrons are compared upper-cased throughout, while item
                        // identifiers are passed as received. The renewal flag set here feeds
                        // RenewalOk.
                        retVal = issue.CreateIssue(
                            GetFieldValueFromName(request, "PatronIdentifier").ToUpper(),
                            GetFieldValueFromName(request, "ItemIdentifier"), noBlockDueDate, out message,
                            out renewal);

                        break;
                    }

                case 65: //Renew all

                    // Unlike checkout, a missing options field leaves the Issue defaults
                    // untouched.
                    if(field != null)
                    {
                        issue.AllowReserveItem = field.Values.Exists(p => p.Value.Equals(
                                                                Convert.ToInt16(SIP2InstanceValue.ValueForProcessParameter.IssueItemOnReserve).ToString()));
                        issue.AllowRenewOverdueItem = field.Values.Exists(p => p.Value.Equals(
                                                                Convert.ToInt16(SIP2InstanceValue.ValueForProcessParameter.RenewOverdueItem).ToString()));
                    }

                    // RenewAll fills the RenewedItems and UnRenewedItems lists that the reply's
                    // arrays and counts read.
                    retVal = issue.RenewAll(GetFieldValueFromName(request, "PatronIdentifier").ToUpper(), out message);
                    break;
                        

                case 09: //Checkin
                    {
                        DateTime? returnDate;
                        // The return date applies only when NoBlock is "Y" and the date parses;
                        // otherwise it is null.
                        CheckNoBlock("ReturnDate", out returnDate);

                        // The checkin reply's own options decide whether overdue charges are
                        // removed on return.
                        retVal = DoProcessReturn(field, returnDate, out message);
                        break;
                    }

                case 15: // Hold
                    // Only "+" creates a hold. Any other mode, including an empty one, cancels it.
                    // The result of CreateReserve becomes the result for creates.
                    if (GetFieldValueFromName(request, "HoldMode").Equals("+")) //Create
                        retVal = reserve.CreateReserve(GetFieldValueFromName(request, "PatronIdentifier").ToUpper(),
                                    GetFieldValueFromName(request, "ItemIdentifier"),
                                    GetFieldValueFromName(request, "PickupLocation"), out message);
                    else
                        if (GetFieldValueFromName(request, "HoldMode").Equals("-")) //Cancel
                    {
                        // Cancelling uses a separate ReserveDelete object built from the shared
                        // circParams.
                        ReserveDelete rd = new ReserveDelete(circParams);
                        retVal = rd.ReserveDeleteForCancel(GetFieldValueFromName(request, "PatronIdentifier").ToUpper(),
                                    GetFieldValueFromName(request, "ItemIdentifier"),
                                    out message);
                    }

                    else //Cancel
                    {
                        ReserveDelete rd = new ReserveDelete(circParams);
                        retVal = rd.ReserveDeleteForCancel(GetFieldValueFromName(request, "PatronIdentifier").ToUpper(),
                                    GetFieldValueFromName(request, "ItemIdentifier"),
                                    out message);
                    }
                    break;

                case 37: // Fee paid
                    decimal feeAmt = Convert.ToDecimal(0.00);
                    PaymentTypes payType = 0;
                    int tranId = 0;
                    int cashNum = 0;

                    // The invariant culture always treats a period as the decimal point, so "1.50"
                    // reads as 1.50 on any server.
                    try
                    {
                        // Empty or non-numeric amounts become 0, and a zero amount makes the
                        // payment fail below.
                        feeAmt = Convert.ToDecimal(GetFieldValueFromName(request, "FeeAmount"), System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (Exception x)
                    {
                        // Other exception types, such as OverflowException, are also caught and
                        // not rethrown, so the amount stays at zero.
                        if (x.GetType().Equals(typeof(System.FormatException)) ||
                            x.GetType().Equals(typeof(System.ArgumentNullException)))
                        {
                            feeAmt = Convert.ToDecimal(0.00);
                        }

                    }

                    // A negative amount is treated like zero and fails the payment.
                    if (feeAmt > Convert.ToDecimal(0.00))
                    {
                        try
                        {
                            // A payment type that is not numeric falls back to 0.
                            payType = (PaymentTypes)Convert.ToInt32(GetFieldValueFromName(request, "PaymentType"));
                        }
                        catch (Exception x)
                        {
                            // As with the amount, any exception here is caught and not rethrown,
                            // so payType stays 0.
                            if (x.GetType().Equals(typeof(System.FormatException)))
                            {
                                payType = 0;
                            }

                        }

                        // Payment type descriptions are read from the Local database.
                        PaymentType pt = new PaymentType();
                        pt.ConnectionString = connectLOCAL;
                        
                        // This replaces the fin object from BuildResponse with one that also has
                        // the Local connection.
                        fin = new FinancialTransactions(circParams.DoubleEntryAccounts, connectLIB, connectLOCAL);
                        fin.PayTypeDesc = pt.GetPaymentDescription((int)payType);
                        fin.PayType = (int)payType;
                    
                        try
                        {
                            // A transaction id that is not numeric leaves tranId at 0, which
                            // selects the spread-over-all-charges path below.
                            tranId = Convert.ToInt32(GetFieldValueFromName(request, "FeeIdentifier"));
                        }
                        catch (Exception y)
                        {
                            if (y.GetType().Equals(typeof(System.FormatException)))
                            {
                                tranId = 0;
                            }

                        }

                        // A transaction id of 0, or one that is not numeric, applies the amount
                        // across the borrower's outstanding charges; any other id credits that one
                        // transaction.
                        if (tranId.Equals(0))
                        {
                            // On success the credit id and receipt number are kept. receiptNumber
                            // later fills the reply's TransactionId.
                            if (fin.CreditTransactions(issue.Borrower, feeAmt, circParams.LoginLocation,
                                circParams.UserLogin, circParams.AutoReceiptumber))
                            {
                                retVal = true;
                                cashNum = fin.CreditID;
                                receiptNumber = fin.ReceiptNo;
                            }
                            else
                                retVal = false;
                        }
                        else
                            retVal = fin.CreditTransaction(issue.Borrower, tranId, feeAmt, circParams.LoginLocation,
                                circParams.UserLogin, out cashNum, circParams.AutoReceiptumber, out receiptNumber,
                                string.Empty, string.Empty);
                    }
                    else
                        retVal = false;

                    // Turns the credit result into kiosk text; results not listed here leave the
                    // message empty.
                    if (retVal == false)
                    {
                        // The amount in this text is written with the server's current culture,
                        // unlike the invariant parse above.
                        if (fin.CreditReturn.Equals(FinancialTransactions.CreditReturnType.InvalidAmount))
                            message = "Invalid payment amount - " + feeAmt;


                        else
                            if (fin.CreditReturn.Equals(FinancialTransactions.CreditReturnType.ZeroBalance))
                            message = "Borrower amount owing is zero";

                        else
                            if (fin.CreditReturn.Equals(FinancialTransactions.CreditReturnType.InvalidTransactionID))
                            message = "Transaction ID - " + tranId + " invalid";

                        else
                            if (fin.CreditReturn.Equals(FinancialTransactions.CreditReturnType.InvalidCreditType))
                            message = "Payment not made - Credit Financial Type missing for Debit type of " + fin.Type;
                    }

                    break;

            }



            // Returns true when the case ran without failing, or when the request needs no
            // circulation action.
            return retVal;
        }

        /// <summary>
        /// Processes the return of the request's ItemIdentifier. The return object is kept in
        /// returnProcess for the alert and patron fields that are built later.
        /// </summary>
        bool DoProcessReturn(SIP2InstanceField field, DateTime? returnDate, out string message)
        {
            message = string.Empty;
            // The object is stored in the field before processing, so later reply fields see it
            // even when the return fails.
            returnProcess = new Talratix.Circulation.Return(circParams);

            bool removeOverdue = false;
            // Without an options field, overdue charges stay on the borrower.
            if (field != null)
                removeOverdue = field.Values.Exists(p => p.Value.Equals(
                Convert.ToInt16(SIP2InstanceValue.ValueForProcessParameter.ReturnRemoveOverdueCharge).ToString()));

            onLoan = false;
            onReserve = false;

            // The item always comes from the request's ItemIdentifier, also when checkout calls
            // this to return an item on loan to someone else.
            return returnProcess.ProcessReturn(GetFieldValueFromName(request, "ItemIdentifier"),
                            removeOverdue, returnDate, out onLoan, out onReserve, out message);
        }

        /// <summary>
        /// Returns true whenever the request's NoBlock flag is "Y". The date is set only when the
        /// named field parses as yyyyMMdd, four spaces, HHmmss (18 characters); otherwise it is
        /// null.
        /// </summary>
        bool CheckNoBlock(string field, out DateTime? noBlockDueDate)
        {
            noBlockDueDate = null;

            // Only an exact "Y" counts. Any other text, including an empty value, means no-block
            // is off.
            if (GetFieldValueFromName(request, "NoBlock").Equals("Y"))
            {
                if (GetFieldValueFromName(request, field).Equals(string.Empty) == false)
                {
                    try
                    {
                        DateTime dt;
                        string format = "yyyyMMdd    HHmmss";
                        // TryParseExact does not throw on text that does not fit the format, so a
                        // bad date takes the else branch.
                        if (DateTime.TryParseExact(GetFieldValueFromName(request, field), format,
                            null, System.Globalization.DateTimeStyles.None, out dt))
                            noBlockDueDate = dt;
                        else
                            noBlockDueDate = null;
                    }
                    catch (Exception x)
                    {
                        if (x.GetType().Equals(typeof(System.FormatException)) ||
                            x.GetType().Equals(typeof(System.ArgumentNullException)))
                        {
                            noBlockDueDate = null;
                        }

                    }
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Builds a string field from parameter checks. The first value that passes decides the
        /// result. System parameters give their message, or the check's error; other parameters
        /// give the message or a field-specific value.
        /// </summary>
        string GetStringValueParameters(SIP2InstanceField sip2Field, Dictionary<int, bool> paramResults,
                                        bool result, string errorMessage)
        {
            
            string retVal = string.Empty;

            // errorMessage is the text left by the checks or by the circulation action.
            if (sip2Field.Name.Equals("ScreenMessage") && !errorMessage.Equals(string.Empty))
                retVal = errorMessage;

            else
            {
                bool res = false;
                string errMsg = string.Empty;
                int paramID = 0;

                foreach (SIP2InstanceValue fieldValue in sip2Field.Values)
                {
                    // Each value holds a parameter id as text. Convert.ToInt32 throws for text
                    // that is not numeric, and an id with no parameter is skipped.
                    SIP2Parameter param = sip2params.SIP2Parameter.Find(p => p.ID.Equals(Convert.ToInt32(fieldValue.Value)));
                    if (param != null)
                    {

                        // Convert.ToInt16 limits usable ids to the short range, and a larger id
                        // throws here.
                        paramID = Convert.ToInt16(param.ID);
                        // The check is run again for this field. Because the field is not
                        // ParametersToCheck, the NoBlock shortcut in CheckParameter does not
                        // apply.
                        res = CheckParameter(paramID, sip2Field, out errMsg);

                        if (param.Type.Equals(SIP2Parameter.ParameterType.System) == false)
                        {
                            // Not-operators invert the result only for parameters that are not
                            // System ones.
                            if (fieldValue.ValueType.Equals((int)SIP2InstanceValue.ValueTypeParameter.Not) ||
                                fieldValue.ValueType.Equals((int)SIP2InstanceValue.ValueTypeParameter.NotOr))
                                res = !res;
                        }

                        if (res)
                        {

                            if (param.Type.Equals(SIP2Parameter.ParameterType.System))
                            {
                                // Example: the message "Owes" with the check text "5.00" gives
                                // "Owes 5.00". A Message-sourced System parameter gives only its
                                // fixed text.
                                if (param.SourceType.Equals(SIP2Parameter.ParamSourceType.Message))
                                    retVal = param.Message;

                                else
                                    if (string.IsNullOrEmpty(param.Message))
                                    retVal = errMsg;
                                else
                                    retVal = param.Message + " " + errMsg;

                                // The first passing System value ends the search.
                                break;
                            }
                            else
                            {
                                //Not System

                                if (sip2Field.Name.Equals("PatronType"))
                                {

                                    // For PatronType, the first configured value means ADULT and
                                    // the second means CHILD.
                                    if (sip2Field.Values.IndexOf(fieldValue) == 0)
                                        retVal = PatronTypes.ADULT.ToString();


                                    else if (sip2Field.Values.IndexOf(fieldValue) == 1)
                                        retVal = PatronTypes.CHILD.ToString();
                                }
                                else
                                    if (sip2Field.Name.Equals("PatronInternetAllowed") && issue.Borrower != null)
                                {
                                    // A passing check with no loaded borrower row stops the search
                                    // without any value.
                                    if (issue.Borrower.RowCount > 0)
                                        retVal = PatronInternetAllowedTypes.I.ToString();

                                    else
                                        break;
                                }

                                else

                                    retVal = param.Message;

                                // The first passing value that is not a System one also ends the
                                // search, whatever field it fills.
                                break;

                            }
                        }
                    }
                }
                // PatronInternetAllowed falls back to NI when a borrower is loaded but no value
                // passed.
                if (retVal.Equals(string.Empty) && sip2Field.Name.Equals("PatronInternetAllowed") && issue.Borrower != null)
                    if (issue.Borrower.RowCount > 0)
                        retVal = PatronInternetAllowedTypes.NI.ToString();
            }

            return retVal;
        }

        /// <summary>
        /// Combines configured checks into one boolean. The value marked First sets the start.
        /// Later Or values can only turn false into true, and the other values can only turn true
        /// into false. Results already computed in paramResults are reused; the others are checked
        /// again.
        /// </summary>
        string GetBoolValueParameters(SIP2InstanceField sip2Field, Dictionary<int, bool> paramResults, bool result)
        {
            string retVal = string.Empty;
            // ok turns the final boolean into the text form used in the reply.
            BooleanValueType ok = new BooleanValueType();

            // res keeps the last result, so a value whose parameter id is unknown reuses the
            // result of the value before it.
            bool res = false;
            bool valueOk = true;

            // Holds the id of the current parameter, with 0 standing for the overall result.
            int boolNoCheck = 0;

            SIP2Parameter param;


            foreach (SIP2InstanceValue fieldValue in sip2Field.Values)
            {
                // The literal "ParametersToCheck" stands for the overall result of the checks.
                if (fieldValue.Value.Equals("ParametersToCheck"))
                {
                    boolNoCheck = 0;
                    res = result;
                }
                else
                {
                    param = sip2params.SIP2Parameter.Find(p => p.ID.Equals(Convert.ToInt32(fieldValue.Value)));
                    if (param != null)
                    {
                        boolNoCheck = Convert.ToInt16(param.ID);

                        // Message-sourced parameters are not evaluated, so res keeps its earlier
                        // value for them.
                        if (param.SourceType.Equals(SIP2Parameter.ParamSourceType.Message) == false)
                        {
                            if (paramResults.ContainsKey(boolNoCheck))
                                paramResults.TryGetValue(Convert.ToInt16(param.ID), out res);
                            else
                            {
                                string errMsg = string.Empty;
                                res = CheckParameter(boolNoCheck, sip2Field, out errMsg);
                            }
                        }
                    }
                }

                // NotAnd inverts here as well, whereas GetStringValueParameters inverts only Not
                // and NotOr.
                if (fieldValue.ValueType.Equals((int)SIP2InstanceValue.ValueTypeParameter.Not) ||
                        fieldValue.ValueType.Equals((int)SIP2InstanceValue.ValueTypeParameter.NotOr) ||
                        fieldValue.ValueType.Equals((int)SIP2InstanceValue.ValueTypeParameter.NotAnd))

                    res = !res;

                if (fieldValue.ValueSequence.Equals((int)SIP2InstanceValue.ValueSequenceKind.First))
                {
                    // For MagneticMedia the start is always false. A failing first check ends the
                    // loop with false, and a passing one lets later Or values decide.
                    if (sip2Field.Name.Equals("MagneticMedia")) //Special
                    {
                        valueOk = false;
                        if (res)
                            continue;
                        else
                            break;
                    }
                    else
                        valueOk = res;
                }
                else
                {
                    // Example: First false followed by an Or true gives true. First true followed
                    // by an And-type false gives false, and a later Or true turns it back to true.
                    if (fieldValue.ValueType.Equals((int)SIP2InstanceValue.ValueTypeParameter.Or) ||
                        fieldValue.ValueType.Equals((int)SIP2InstanceValue.ValueTypeParameter.NotOr))
                    {
                        if (valueOk == false)
                        {
                            if (res && valueOk == false)
                                valueOk = res;
                        }
                    }

                    else
                        if (res == false)
                        {
                            if (valueOk)
                                valueOk = res;

                        }

                }
            }

            ok.Value = valueOk;
            retVal = ok.ToString();

            return retVal;
        }

        /// <summary>
        /// Builds repeating reply fields. Lists for the renew-all reply come from loan, reservation
        /// or fine rows and are gated by single Y flags at fixed offsets of the request (23 to 28).
        /// Each length test keeps Substring in range. Renewed and unrenewed lists come from the
        /// Issue results.
        /// </summary>
        List<string> BuildArrayField(PropertyInfo property, SIP2InstanceField sip2Field)
        {
            List<string> retVal = new List<string>();


            // Database-sourced arrays are built only for reply 64. Any other reply gets an empty
            // list.
            if (sip2Field.SourceType.Equals(SIP2InstanceField.FieldSourceType.Database))
            {
                if (responseNumber.Equals(64)) //Renew all response
                {
                    if (property.Name.Equals("ChargedItems"))
                    {
                        // Example: offset 25 is the 26th character, so a request shorter than 26
                        // characters never lists charged items.
                        if (request.Length > 25 && request.Substring(25, 1).Equals("Y"))
                        {
                            if (issue.ItemsOnLoan.RowCount > 0)
                            {
                                // Each pass leaves ItemsOnLoan on a different row, and
                                // GetDataBaseValue reads the row the cursor is on.
                                issue.ItemsOnLoan.Rewind();
                                do
                                {
                                    retVal.Add(GetDataBaseValue(sip2Field.GetStringList(), null, false,
                                        sip2Field.Name));

                                } while (issue.ItemsOnLoan.MoveNext());
                            }
                        }
                    }

                    else
                        if (property.Name.Equals("OverdueItems"))
                        {
                            if (request.Length > 24 && request.Substring(24, 1).Equals("Y"))
                            {
                                if (issue.ItemsOnLoan.RowCount > 0)
                                {
                                    issue.ItemsOnLoan.Rewind();
                                    do
                                    {
                                        // Only loans whose due date is already past count as
                                        // overdue.
                                        if (issue.ItemsOnLoan.DateDue < DateTime.Now)
                                            retVal.Add(GetDataBaseValue(sip2Field.GetStringList(), null, false,
                                                sip2Field.Name));

                                    } while (issue.ItemsOnLoan.MoveNext());
                                }
                            }
                        }
                        else
                            if (property.Name.Equals("HoldItems"))
                            {
                                if (request.Length > 23 && request.Substring(23, 1).Equals("Y"))
                                {
                                    // ItemsOnReserve holds the rows of the most recent reservation
                                    // load, such as the patron's holds from the Exists check.
                                    if (reserve.ItemsOnReserve.RowCount > 0)
                                    {
                                        reserve.ItemsOnReserve.Rewind();
                                        do
                                        {
                                            // A hold is available when its status is RETURN or
                                            // PRINTED and the item is already at the collection
                                            // location.
                                            if (reserve.ItemsOnReserve.ReservationStatus.Equals("RETURN") ||
                                                reserve.ItemsOnReserve.ReservationStatus.Equals("PRINTED"))
                                            {
                                                if (reserve.ItemsOnReserve.CollectLocation.Equals(
                                                    reserve.ItemsOnReserve.ItemTemporaryLocation))
                                                {
                                                    retVal.Add(GetDataBaseValue(sip2Field.GetStringList(), null, false,
                                                    sip2Field.Name));
                                                }

                                            }
                                        }
                                        while (reserve.ItemsOnReserve.MoveNext());
                                    }
                                }
                            }
                            else
                                if (property.Name.Equals("UnavailableHoldItems"))
                                {
                                    if (request.Length > 28 && request.Substring(28, 1).Equals("Y"))
                                    {
                                        if (reserve.ItemsOnReserve.RowCount > 0)
                                        {
                                            // Starts at 0, so a first row whose reservation id is
                                            // 0 is treated as already seen.
                                            int currReserveId = 0;
                                            reserve.ItemsOnReserve.Rewind();
                                            do
                                            {
                                                // Rows of the same reservation are assumed to be
                                                // next to each other; only the first row of each
                                                // reservation is listed.
                                                if (reserve.ItemsOnReserve.ReservationId.Equals(currReserveId) == false)
                                                {
                                                    // Ready holds that are not yet at the collection
                                                    // location, and holds in any other status, are
                                                    // listed as unavailable.
                                                    if (reserve.ItemsOnReserve.ReservationStatus.Equals("RETURN") ||
                                                        reserve.ItemsOnReserve.ReservationStatus.Equals("PRINTED"))
                                                    {
                                                        if (reserve.ItemsOnReserve.CollectLocation.Equals(
                                                            reserve.ItemsOnReserve.ItemTemporaryLocation) == false)
                                                        {
                                                            retVal.Add(GetDataBaseValue(sip2Field.GetStringList(), null, false,
                                                            sip2Field.Name));
                                                        }

                                                    }
                                                    else
                                                        retVal.Add(GetDataBaseValue(sip2Field.GetStringList(), null, false,
                                                        sip2Field.Name));

                                                    
                                                    currReserveId = reserve.ItemsOnReserve.ReservationId.Value;

                                                }

                                            }
                                            while (reserve.ItemsOnReserve.MoveNext());
                                        }
                                    }
                                }
                                else
                                    if (property.Name.Equals("FineItems"))
                                    {
                                        if (request.Length > 26 && request.Substring(26, 1).Equals("Y"))
                                        {
                                            // The list comes from the current fin object, for
                                            // example the one the outstanding fines count action
                                            // filled. It is visited in list order.
                                            if (fin.Transactions.Count > 0)
                                            {
                                                foreach (FinancialTransaction tran in fin.Transactions)
                                                {
                                                    // Each transaction is passed as the source object,
                                                    // so FinancialTransactions columns are read from its
                                                    // properties.
                                                    retVal.Add(GetDataBaseValue(sip2Field.GetStringList(), tran, false,
                                                        sip2Field.Name));

                                                }

                                            }
                                        }
                                    }
                }
            }
            else
                if (sip2Field.SourceType.Equals(SIP2InstanceField.FieldSourceType.System))
                {
                    // System-sourced arrays are filled only for reply 66, from the lists that
                    // RenewAll built.
                    if (responseNumber.Equals(66))
                    {
                        if (property.Name.Equals("RenewedItems"))
                            retVal = issue.RenewedItems;
                        else
                            if (property.Name.Equals("UnrenewedItems"))
                            retVal = issue.UnRenewedItems;
                    }
                }
            return retVal;
        }

        /// <summary>
        /// "DateNow" is replaced by the current time in the 18-character form yyyyMMdd, four
        /// spaces, HHmmss. Any other value is sent as configured.
        /// </summary>
        string GetConstantValue(SIP2InstanceField sip2Field)
        {
            string retVal = string.Empty;

            if (sip2Field.Values.Count > 0)
            {
                if (sip2Field.Values[0].Value.Equals("DateNow"))
                {
                    StringBuilder sbNow = new StringBuilder();
                    // Each part is padded to two digits, so month 3 becomes 03 and hour 9 becomes
                    // 09. The year is not padded.
                    sbNow.Append(DateTime.Now.Year.ToString());
                    sbNow.Append(DateTime.Now.Month.ToString().PadLeft(2, '0'));
                    sbNow.Append(DateTime.Now.Day.ToString().PadLeft(2, '0'));
                    sbNow.Append(string.Empty.PadLeft(4,' '));
                    sbNow.Append(DateTime.Now.Hour.ToString().PadLeft(2, '0'));
                    sbNow.Append(DateTime.Now.Minute.ToString().PadLeft(2, '0'));
                    sbNow.Append(DateTime.Now.Second.ToString().PadLeft(2, '0'));

                    retVal = sbNow.ToString();
                }
                else
                    retVal = sip2Field.Values[0].Value;
            }

            return retVal;
        }

        /// <summary>
        /// Values worked out by the server itself. The property's base value type chooses the
        /// branch, and the property or field name chooses the value.
        /// </summary>
        string GetSystemValue(PropertyInfo property, SIP2InstanceField sip2Field, bool result)
        {
            string retVal = string.Empty;


            // Only the name of the property type's direct base class is compared.
            if (property.PropertyType.BaseType.Name.Equals("IntegerValueType"))
            {
                // SequenceNumber is copied from the request unchanged. When the request has none,
                // the value is empty.
                if (property.Name.Equals("SequenceNumber"))
                    retVal = GetFieldValueFromName(request, "SequenceNumber").ToString();


                else
                    if (property.Name.Equals("RenewedCount"))
                {
                    int rList = issue.RenewedItems.Count;
                    retVal = rList.ToString();
                }
                else
                    if (property.Name.Equals("UnrenewedCount"))
                {
                    int rList = issue.UnRenewedItems.Count;
                    retVal = rList.ToString();
                }
            }

            else
                if (property.PropertyType.BaseType.Name.Equals("StringValueType"))
                {
                    if (property.Name.Equals("PatronStatus"))
                    {
                        // With a passing result PatronStatus stays empty, so BuildResponse's
                        // empty-value rule decides what is sent.
                        if (result == false) 
                        {
                            // Example: "YY" padded on the right to 14 characters gives "YY"
                            // followed by 12 spaces.
                            retVal = "YY";
                            // On a failed check, PatronStatus becomes "YY" padded with spaces to
                            // 14 characters.
                            retVal = retVal.PadRight(14);
                        }
                    }
                    else
                        if (property.Name.Equals("ProtocolVersion"))
                        retVal = "2.00";
                    else
                        if (sip2Field.Name.Equals("SupportedMessages"))
                        {
                            // Example: if 23 and 11 are configured but 9 is not, the string starts
                            // "YYN". There is one character per array entry, in array order.
                            StringBuilder sb = new StringBuilder();
                            int index = -1;
                            for (int i = 0; i < SUPPORTEDMESSAGES.Length; i++)
                            {
                                // Resend (97) is always reported as supported, because
                                // ProcessMessage handles it without configuration.
                                if (SUPPORTEDMESSAGES[i].Equals(97)) //Resend
                                    sb.Append("Y");
                                else
                                {
                                    // FindIndex gives -1 when the number is not configured in
                                    // Vendor[0].
                                    index = sip2instance.Vendor[0].Messages.FindIndex(p => p.Number.Equals(SUPPORTEDMESSAGES[i]));
                                    if (index.Equals(-1))
                                        sb.Append("N");

                                    else
                                        sb.Append("Y");
                                }
                            }
                            retVal = sb.ToString();
                        }
                        else
                            if (sip2Field.Name.Equals("TerminalLocation"))
                            retVal = locationCode;
                        else
                            if (sip2Field.Name.Equals("DueDate"))
                            {
                                // Without a passing result, DueDate stays empty.
                                if (result)
                                {
                                    // For the item information reply (18) the due date is read
                                    // from the item row; otherwise the date comes from the loan
                                    // just made.
                                    if (responseNumber.Equals(18))
                                    {
                                        // The table and column list has the same shape as a
                                        // configured Database field.
                                        List<string> strFields = new List<string>();
                                        strFields.Add(DatabaseTable.Stockitem.ToString());
                                        strFields.Add("DateDue");

                                        retVal = GetDataBaseValue(strFields, null, false, sip2Field.Name);

                                    }
                                    else
                                        retVal = GetDateString((DateTime)issue.Item.DateDue, false);
                                        
                                }

                            }
                            else
                                if (sip2Field.Name.Equals("DateOfBirth"))
                                {
                                    if (result)
                                    {
                                        // The 18-character form cut after its first 8 characters
                                        // leaves yyyyMMdd.
                                        if (issue.Borrower.DateOfBirth != null)
                                            retVal =
                                                GetDateString((DateTime)issue.Borrower.DateOfBirth, true).Remove(8).Trim();
                                    }
                                }
                                else
                                    if (property.Name.Equals("TransactionId"))
                                {
                                    // receiptNumber is never reset per message, so a message with
                                    // no payment of its own reports the last receipt of this
                                    // connection.
                                    if (result)
                                        retVal = receiptNumber.ToString();

                                    else
                                        retVal = "0";
                                }

                                else
                                    if (property.Name.Equals("FeeAmount"))
                                    {
                                        // FeeAmount stays empty for reply numbers other than 12,
                                        // 30, 24 and 64.
                                        if (responseNumber.Equals(12) || responseNumber.Equals(30))
                                        {
                                         //Checkout/Renew response
                                            if (result)
                                                retVal = issue.Charge.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                        }

                                        else
                                            if (responseNumber.Equals(24) || responseNumber.Equals(64))
                                            {
                                        //Patron information response
                                                List<string> strFields = new List<string>();
                                                strFields.Add(DatabaseTable.Borrower.ToString());
                                                strFields.Add("AmountOwing");
                                                retVal = GetDataBaseValue(strFields, null, false, sip2Field.Name);

                                            }
                                
                                    }
                }

                else
                    if (property.PropertyType.BaseType.Name.Equals("BooleanValueType"))
                    {
                        BooleanValueType boolVal;
                        // Ok is written with "1" and "0" instead of the BooleanValueType defaults.
                        if (property.Name.Equals("Ok"))
                            boolVal = new BooleanValueType("1", "0");
                        else
                            boolVal = new BooleanValueType();

                        // OnLineStatus and OffLineOk are always true. The Ok flags for check-in,
                        // check-out and status update report whether messages 9, 11 and 1 are
                        // configured. Any boolean not named here takes the overall result.
                        if (property.Name.Equals("OnLineStatus")) //On-line status
                            boolVal.Value = true;

                        else
                            if (property.Name.Equals("CheckInOk")) //Check-in ok
                            boolVal.Value = sip2instance.Vendor[0].Messages.Exists(p => p.Number.Equals(9));

                        else
                                if (property.Name.Equals("CheckOutOk")) //Check-out ok
                            boolVal.Value = sip2instance.Vendor[0].Messages.Exists(p => p.Number.Equals(11));

                        else
                                    if (property.Name.Equals("StatusUpdateOk")) //Status update ok
                            boolVal.Value = sip2instance.Vendor[0].Messages.Exists(p => p.Number.Equals(1));

                        else
                                        if (property.Name.Equals("OffLineOk")) //Off-line ok
                            boolVal.Value = true;

                        else
                                            if (property.Name.Equals("RenewalOk")) //Renewal ok
                            boolVal.Value = renewal;

                        else
                                                if (property.Name.Equals("Available")) //Available
                        {
                            // Available is true only when the circulation status comes out as in
                            // stock.
                            if (GetPreDefinedAction(request, ((int)PreDefinedActions.ItemCirculationStatus).ToString(),
                                                            result, property).Equals(((int
                                                            )CirculationStatuses.Available).ToString()))
                                boolVal.Value = true;
                            else
                                boolVal.Value = false;

                        }

                        else
                            boolVal.Value = result;

                        retVal = boolVal.ToString();

                    }

                    else             
                        if (property.PropertyType.BaseType.Name.Equals("DateTimeValueType"))
                        {
                            // Both date fields give the current time in the 18-character form.
                            if (sip2Field.Name.Equals("TransactionDate")) //Transaction Date
                                retVal = GetDateString(DateTime.Now, true);

                            else
                                if (sip2Field.Name.Equals("DateTimeSync"))
                                retVal = GetDateString(DateTime.Now, true);
                        }

            return retVal;
        }

        /// <summary>
        /// actionType may be an enum name or its number. Enum.Parse throws on any other text. A key
        /// is worked out first, and no action runs when the key stays empty, for example when no
        /// borrower or item row is loaded.
        /// </summary>
        string GetPreDefinedAction(string request, string actionType, bool processResult,
            PropertyInfo property)
        {

            string retVal = string.Empty;
            
            // Example: "7" and "ItemCirculationStatus" parse to the same member, because that
            // member is at position 7 of the enum.
            PreDefinedActions actionFlag =
                    (PreDefinedActions)Enum.Parse(typeof(PreDefinedActions), actionType);

            string key = string.Empty;

            switch (actionFlag)
            {
                case PreDefinedActions.BorrowerIssuesCount:
                case PreDefinedActions.BorrowerOverduesCount:
                case PreDefinedActions.BorrowerAvailableHoldCount:
                case PreDefinedActions.BorrowerUnavailableHoldCount:
                case PreDefinedActions.BorrowerOutstandingFinesCount:
                case PreDefinedActions.BorrowerMaxOverdueDays:
                    // Exactly one borrower row is needed. With no rows or with several, the key
                    // stays empty and the result is empty.
                    if (issue.Borrower.RowCount.Equals(1))
                    {

                        // If the request has no PatronIdentifier, the key stays empty and the "0"
                        // set below is returned.
                        key = GetFieldValueFromName(this.request, "PatronIdentifier").ToUpper();
                        // These actions only report "0" when exactly one borrower row is loaded;
                        // the count replaces it below.
                        retVal = 0.ToString();
                    }
                    break;

                case PreDefinedActions.BorrowerMemoCount:
                case PreDefinedActions.BorrowerMemoText:
                    if (issue.Borrower.RowCount.Equals(1))
                    {
                        List<string> strFields = new List<string>();
                        strFields.Add(DatabaseTable.Borrower.ToString());
                        strFields.Add("Id");

                        // The key is the Id column of the loaded borrower row.
                        key = GetDataBaseValue(strFields, null, false, string.Empty);
                    }
                    break;

                case PreDefinedActions.ItemMemoCount:
                case PreDefinedActions.ItemMemoText:
                    if (stockitem.RowCount.Equals(1))
                    {
                        List<string> strFields = new List<string>();
                        strFields.Add(DatabaseTable.Stockitem.ToString());
                        strFields.Add("Id");

                        // The key is the Id column of the loaded item row.
                        key = GetDataBaseValue(strFields, null, false, string.Empty);
                    }

                    break;

                case PreDefinedActions.ItemCirculationStatus:
                case PreDefinedActions.ItemProperties:
                case PreDefinedActions.CheckinAlertTypeLocation:
                case PreDefinedActions.Checkin3MChuteAlertTypeLocation:
                    // Item-based actions use the request's ItemIdentifier as the key, even when no
                    // item row is loaded.
                    key = GetFieldValueFromName(this.request, "ItemIdentifier");
                    break;

                case PreDefinedActions.ItemMediaType:
                    if (stockitem.RowCount.Equals(1))
                    {
                        List<string> strFields = new List<string>();
                        strFields.Add(DatabaseTable.Stockitem.ToString());
                        strFields.Add("FormCode");

                        // The key is the FormCode column of the loaded item.
                        key = GetDataBaseValue(strFields, null, false, string.Empty);
                    }
                    break;
            }

            if (key.Equals(string.Empty) == false)
            {

                switch (actionFlag)
	            {
                    case PreDefinedActions.BorrowerIssuesCount:
                        // The number of loan rows currently in ItemsOnLoan, written as text.
                        retVal = issue.ItemsOnLoan.RowCount.ToString();
                        break;

                    case PreDefinedActions.BorrowerOverduesCount:
                        retVal = GetOverdue(false);
                        break;

                    case PreDefinedActions.BorrowerMaxOverdueDays:
                        retVal = GetOverdue(true);
                        break;

                    case PreDefinedActions.BorrowerMemoCount:
                        BorrowerMemos bmCount = new BorrowerMemos();
                        bmCount.ConnectionString = connectLIB;
                        bmCount.Clear();

                        bmCount.Where.BorrowerId.Value = key;
                        bmCount.Where.Display.Value = 'Y';
                        bmCount.Where.EffectiveDate.Value = DateTime.Now;
                        // Borrower memos count when their effective date is now or earlier. Item
                        // memos below use strictly earlier.
                        bmCount.Where.EffectiveDate.Operator = Talratix.Data.Core.WhereParameter.OperatorType.LessThanOrEqualTo;

                        // CountAll makes the query return a single count column under the alias
                        // that is read back below.
                        bmCount.Query.CountAll = true;
                        bmCount.Query.CountAllAlias = "CountMemos";

                        if (bmCount.Query.Load())
                            retVal = bmCount.GetColumnData("CountMemos").ToString();
                        break;

                    case PreDefinedActions.BorrowerAvailableHoldCount:
                        retVal = GetCountOnReserve(true);
                        break;

                    case PreDefinedActions.BorrowerUnavailableHoldCount:
                        retVal = GetCountOnReserve(false);
                        break;

                    case PreDefinedActions.BorrowerOutstandingFinesCount:
                        // Replacing fin here means a FineItems array in the same reply reads these
                        // outstanding transactions.
                        fin = new FinancialTransactions(circParams.DoubleEntryAccounts, connectLIB);
                        // A false result leaves the count empty rather than "0".
                        if (fin.GetOutstandingTransactions(key))
                            retVal = fin.Transactions.Count.ToString();
                        break;

                    case PreDefinedActions.ItemMemoCount:
                        StockitemMemos smCount = new StockitemMemos();
                        smCount.ConnectionString = connectLIB;
                        smCount.Clear();

                        smCount.Where.StockitemId.Value = key;
                        smCount.Where.Display.Value = "Y";
                        smCount.Where.EffectiveDate.Value = DateTime.Now;
                        smCount.Where.EffectiveDate.Operator = Talratix.Data.Core.WhereParameter.OperatorType.LessThan;

                        smCount.Query.CountAll = true;
                        smCount.Query.CountAllAlias = "CountMemos";

                        if (smCount.Query.Load())
                            retVal = smCount.GetColumnData("CountMemos").ToString();
                        break;

                    case PreDefinedActions.ItemCirculationStatus:

                        if (stockitem.RowCount > 0)
                        {

                            string errStr = string.Empty;

                            if (stockitem.IsOnLoan.Equals("Y"))
                            {
                                retVal = ((int)CirculationStatuses.Charged).ToString();
                                // Loading the borrower here lets later patron fields describe the
                                // person holding the item.
                                issue.Borrower.LoadByBarcode(stockitem.BorrowerBarcode, circParams.CheckDigits, out errStr);
                            }
                            else
                                if (stockitem.IsReserved > 0)
                            {
                                // Reads the reservation for this item, and only its current row is
                                // tested below.
                                reserve.GetReservedItem(key);

                                if (reserve.ItemsOnReserve.RowCount > 0)
                                {
                                    // A hold in any other status sets nothing here, so it falls
                                    // through to Available below, as does an item with no
                                    // reservation rows.
                                    if (reserve.ItemsOnReserve.ReservationStatus.Equals("RETURN") ||
                                            reserve.ItemsOnReserve.ReservationStatus.Equals("PRINTED"))
                                    {
                                        // A held item already at the collection location is on the
                                        // hold shelf; otherwise it is in transit.
                                        if (reserve.ItemsOnReserve.CollectLocation.Equals(
                                            stockitem.TemporaryLocationCode))
                                            retVal = ((int)CirculationStatuses.WaitingOnHoldShelf).ToString();
                                        else
                                            retVal = ((int)CirculationStatuses.InTransit).ToString();
                                    }

                                    // The reserving borrower is loaded whatever the status of the
                                    // hold.
                                    issue.Borrower.LoadByBarcode(reserve.ItemsOnReserve.BorrowerBarcode,
                                                                  circParams.CheckDigits, out errStr);
                                }

                            }
                            // A loaded item that is neither on loan nor matched to a hold reads as
                            // in stock. Unknown is used only when no item row is loaded.
                            if (retVal.Equals(string.Empty))
                                retVal = ((int)CirculationStatuses.Available).ToString();
                        }
                        else
                            retVal = ((int)CirculationStatuses.Other).ToString();

                        break;


                    case PreDefinedActions.ItemMediaType:
                        StockitemForms sf = new StockitemForms();
                        // Media forms are read from the Local database, looked up by the item's
                        // form code.
                        sf.ConnectionString = connectLOCAL;
                        sf.Where.Code.Value = key;


                        if (sf.Query.Load())
                            retVal = sf.MediaType;
                        break;

                    case PreDefinedActions.ItemProperties:
                        if (stockitem.RowCount > 0)
                        {
                            //Collection type: CR + Stockitem.StatsCode + "^" + CS + Stockitem.Line6

                            retVal = string.Empty;
                            // Format: "CR" + StatsCode, "^", "CS" + Line6, with either part left
                            // out when empty. Example: StatsCode "A1" and Line6 "B2" give
                            // "CRA1^CSB2".
                            if (stockitem.StatsCode.Equals(string.Empty) == false ||
                                stockitem.Line6.Equals(string.Empty) == false)
                            {
                                if (stockitem.StatsCode.Equals(string.Empty))
                                    retVal = "CS" + stockitem.Line6;

                                else if (stockitem.Line6.Equals(string.Empty))
                                    retVal = "CR" + stockitem.StatsCode;

                                else
                                    retVal = "CR" + stockitem.StatsCode + "^CS" + stockitem.Line6;
                            }
                        }
                        break;

                    case PreDefinedActions.CheckinAlertTypeLocation:
                        // Both alert actions pass the reply property on, so each field (Alert,
                        // AlertType and the locations) gets its own value from the same work.
                        retVal = CheckinAlert(key, false, property, processResult);
                        break;

                    case PreDefinedActions.Checkin3MChuteAlertTypeLocation:
                        retVal = CheckinAlert(key, true, property, processResult);
                        break;

                    case PreDefinedActions.BorrowerMemoText:
                        BorrowerMemos bm = new BorrowerMemos();
                        bm.ConnectionString = connectLIB;
                        bm.Clear();

                        bm.Where.BorrowerId.Value = key;
                        bm.Where.Display.Value = 'Y';
                        bm.Where.EffectiveDate.Value = DateTime.Now;
                        bm.Where.EffectiveDate.Operator = Talratix.Data.Core.WhereParameter.OperatorType.LessThanOrEqualTo;

                        if (bm.Query.Load())
                            retVal = bm.MemoData;
                        break;

                    case PreDefinedActions.ItemMemoText:
                        StockitemMemos sm = new StockitemMemos();
                        sm.ConnectionString = connectLIB;
                        sm.Clear();

                        sm.Where.StockitemId.Value = key;
                        sm.Where.Display.Value = "Y";
                        sm.Where.EffectiveDate.Value = DateTime.Now;
                        sm.Where.EffectiveDate.Operator = Talratix.Data.Core.WhereParameter.OperatorType.LessThan;

                        if (sm.Query.Load())
                            retVal = sm.MemoData;
                        break;



                }
            }

            return retVal;
        }

        /// <summary>
        /// Works out check-in routing for the reply field named by the property: a hold at this
        /// location, transit to another library, or (for the chute variant) routing a
        /// non-reservation item to its home library. Without a successful process result, only the
        /// Alert default "N" is returned.
        /// </summary>
        string CheckinAlert(string itemBarcode, bool chute3M, PropertyInfo property, bool processResult)
        {
            string retVal = string.Empty;
            
            // A null property, which is what a check's source action passes, gives an empty
            // result.
            if (property != null)
            {
                if (property.Name.Equals("Alert"))
                    retVal = "N";

                if (processResult)
                {
                    bool foundAlert = false;
                    string message = string.Empty;
                    string location = string.Empty;
                    AlertTypes alertType = AlertTypes.Unknown;
                    AlertTypes3MChute alertType3M = AlertTypes3MChute.Unknown;

                    // The loaded reservation is reused when it is for the same barcode, so that
                    // one reply does not query it again for every field.
                    if (reserve.ItemsOnReserve == null)
                        reserve.GetReservedItem(itemBarcode);

                    else
                    {
                        if (reserve.ItemsOnReserve.ItemBarcode.Equals(itemBarcode) == false)
                            reserve.GetReservedItem(itemBarcode);
                    }

                    // With no hold on the item, only the chute variant can raise an alert, and
                    // only after a return has been processed.
                    if (reserve.ItemsOnReserve.RowCount.Equals(0))
                    {
                        // With no return processed, the item's stored locations are used directly.
                        if (returnProcess == null)
                        {
                            if (property.Name.Equals("PermanentLocation"))
                                retVal = stockitem.PermanentLocationCode;

                            else
                                if (property.Name.Equals("CurrentLocation"))
                                retVal = stockitem.TemporaryLocationCode;

                        }
                        else
                        {
                            if (chute3M)
                            {
                                // Example: a returned item whose permanent location differs from
                                // the login location gets a TransferToOtherBranch alert pointing
                                // to its permanent location.
                                if (returnProcess.Item.PermanentLocationCode.Equals(circParams.LoginLocation) == false)
                                {
                                    foundAlert = true;
                                    alertType3M = AlertTypes3MChute.TransferToOtherBranch;
                                    location = returnProcess.Item.PermanentLocationCode;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any hold raises an alert. The collection location decides between this
                        // library and another branch.
                        foundAlert = true;
                        if (reserve.ItemsOnReserve.CollectLocation.Equals(circParams.LoginLocation))
                        {
                            alertType3M = AlertTypes3MChute.HoldForThisLibrary;
                            alertType = AlertTypes.HoldForThisLibrary;
                        }

                        else
                        {
                            alertType3M = AlertTypes3MChute.HoldForOtherBranch;
                            alertType = AlertTypes.HoldForOtherBranch;
                        }

                        // Loading the reserving borrower lets patron fields in the same reply
                        // describe that person.
                        issue.Borrower.LoadByBarcode(reserve.ItemsOnReserve.BorrowerBarcode, circParams.CheckDigits, out message);
                        location = reserve.ItemsOnReserve.CollectLocation;
                    }

                    if (foundAlert)
                    {
                        if (property.Name.Equals("AlertType"))
                        {
                            if (chute3M)
                                retVal = ((int)alertType3M).ToString();
                            else
                                retVal = ((int)alertType).ToString();
                    
                        }
                        else
                            if (property.Name.Equals("DestinationLocation"))
                            retVal = location;
                        else
                            if (property.Name.Equals("Alert"))
                            retVal = "Y";
                        else
                            if (property.Name.Equals("PermanentLocation"))
                            retVal = location;
                        else
                            if (property.Name.Equals("CurrentLocation"))
                            retVal = location;
                    }
                }
            }
       
            return retVal;
        }

        /// <summary>
        /// The first entry names a table and the rest name columns of the loaded row. Their values
        /// are joined, and an entry that is not a column is copied as literal text, but only right
        /// after a non-empty value. Example: ["Borrower","FirstName"," ","Surname"] with values Ann
        /// and Lee gives "Ann Lee". No loaded row means empty output.
        /// </summary>
        string GetDataBaseValue(List<string> values, object sourceObject, bool sip2Datestring, string fieldName)
        {
            StringBuilder sb = new StringBuilder();
            string value = string.Empty;
            string dbCol = string.Empty;
            // Position in values, where 0 is the table entry.
            int pos = 0;

            string tableName = string.Empty;
            DatabaseTable table;

            Type type = null;
            Borrower borrower = null;

            foreach (string column in values)
            {

                if (pos.Equals(0))
                {
                    tableName = column;
                    // Enum.Parse throws for a table name that is not a DatabaseTable member.
                    table = (DatabaseTable)Enum.Parse(typeof(DatabaseTable), tableName);

                    switch (table)
                    {
                        case DatabaseTable.Borrower:
                            // In a checkin reply, the patron identifier comes from the borrower of
                            // the returned item, not the issue borrower.
                            if (requestNumber.Equals(9) && fieldName.Equals("PatronIdentifier")) //ResponseCheckin
                                borrower = returnProcess != null ? returnProcess.Borrower : null;
                            else
                                borrower = issue.Borrower;

                            if (borrower != null && borrower.RowCount > 0)
                                type = typeof(Borrower.ColumnNames);
                            break;

                        case DatabaseTable.Stockitem:
                            if (stockitem != null && stockitem.RowCount > 0)
                                type = typeof(Stockitem.ColumnNames);
                            break;

                        case DatabaseTable.ItemsOnLoan:
                            if (issue.ItemsOnLoan != null && issue.ItemsOnLoan.RowCount > 0)
                                type = typeof(Stockitem.ColumnNames);
                            // Loan rows are read with the item column names.
                            break;

                        case DatabaseTable.Reservation:
                            if (reserve.ItemsOnReserve != null && reserve.ItemsOnReserve.RowCount > 0)
                                type = typeof(Reservationstockitemview.ColumnNames);
                            break;

                        case DatabaseTable.FinancialTransactions:
                            // Financial values are read by reflection from the passed object, so a
                            // null source leaves no type, and the loop stops after the table
                            // entry.
                            if (sourceObject != null)
                                type = typeof(FinancialTransaction);
                            break;
                    }
                }
                else
                {
                    table = (DatabaseTable)Enum.Parse(typeof(DatabaseTable), tableName);
                    dbCol = column;

                    // Column entries are matched to a property name of the ColumnNames class, or
                    // of FinancialTransaction itself.
                    foreach (PropertyInfo property in type.GetProperties())
                    {
                        if (property.Name.Equals(column))
                        {
                            string dbColName = string.Empty;

                            switch (table)
                            {
                                case DatabaseTable.FinancialTransactions:
                                    dbColName = property.Name;
                                    break;
                                default:
                                    // GetColumnDBname turns the property name into the stored
                                    // column name.
                                    dbColName = GetColumnDBname(table, property.Name);
                                    break;

                            }

                            // Cleared to mark that this entry matched a column, so its value is
                            // appended rather than literal text.
                            dbCol = string.Empty;

                            Type objType = null;

                            switch (table)
                            {
                                case DatabaseTable.Borrower:
                                    // A null cell leaves objType null, so no conversion runs for
                                    // that column.
                                    if (borrower.GetColumnData(dbColName) != null)
                                        objType = borrower.DefaultView.Table.Columns[dbColName].DataType;
                                    break;

                                case DatabaseTable.Stockitem:
                                    if (stockitem.GetColumnData(dbColName) != null)
                                        objType = stockitem.DefaultView.Table.Columns[dbColName].DataType;
                                    break;

                                case DatabaseTable.ItemsOnLoan:
                                    if (issue.ItemsOnLoan.GetColumnData(dbColName) != null)
                                        objType = issue.ItemsOnLoan.DefaultView.Table.Columns[dbColName].DataType;
                                    break;

                                case DatabaseTable.Reservation:
                                    if (reserve.ItemsOnReserve.GetColumnData(dbColName) != null)
                                        objType = reserve.ItemsOnReserve.DefaultView.Table.Columns[dbColName].DataType;
                                    break;


                                case DatabaseTable.FinancialTransactions:
                                    if (property.GetValue(sourceObject, null) != null)
                                        objType = property.PropertyType;
                                    break;

                            }
                                       
                            if (objType != null)
                            {
                                // Dates use GetDateString with the caller's choice of form.
                                if (objType.Equals(typeof(DateTime)))
                                {
                                    DateTime dt;
                                    switch (table)
                                    {
                                        case DatabaseTable.Borrower:
                                            dt = (DateTime)borrower.GetColumnData(dbColName);
                                            value = GetDateString(dt, sip2Datestring);
                                            break;

                                        case DatabaseTable.Stockitem:
                                            dt = (DateTime)stockitem.GetColumnData(dbColName);
                                            value = GetDateString(dt, sip2Datestring);
                                            break;

                                        case DatabaseTable.ItemsOnLoan:
                                            dt = (DateTime)issue.ItemsOnLoan.GetColumnData(dbColName);
                                            value = GetDateString(dt, sip2Datestring);
                                            break;

                                        case DatabaseTable.Reservation:
                                            dt = (DateTime)reserve.ItemsOnReserve.GetColumnData(dbColName);
                                            value = GetDateString(dt, sip2Datestring);
                                            break;

                                        case DatabaseTable.FinancialTransactions:
                                            dt = (DateTime)property.GetValue(sourceObject, null);
                                            value = GetDateString(dt, sip2Datestring);
                                            break;
                                    }
                                }
                                else
                                    if (objType.Equals(typeof(decimal)))
                                    {
                                        // Decimals use the invariant culture, so 1.5 is written as
                                        // "1.5" on any server.
                                        decimal amtDec = 0.00m;
                                        switch (table)
                                        {
                                            case DatabaseTable.Borrower:
                                                amtDec = (decimal)borrower.GetColumnData(dbColName);
                                                value = amtDec.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                                break;

                                            case DatabaseTable.Stockitem:
                                                amtDec = (decimal)stockitem.GetColumnData(dbColName);
                                                value = amtDec.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                                break;

                                            case DatabaseTable.ItemsOnLoan:
                                                amtDec = (decimal)issue.ItemsOnLoan.GetColumnData(dbColName);
                                                value = amtDec.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                                break;

                                            case DatabaseTable.Reservation:
                                                amtDec = (decimal)reserve.ItemsOnReserve.GetColumnData(dbColName);
                                                value = amtDec.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                                break;

                                            case DatabaseTable.FinancialTransactions:
                                                amtDec = (decimal)property.GetValue(sourceObject, null);
                                                value = amtDec.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                                break;
                                        }
                                    }
                                    else
                                        if (objType.Equals(typeof(short)))
                                        {
                                            // short and int values use the default number format.
                                            short amtInt = 0;
                                            switch (table)
                                            {
                                                case DatabaseTable.Borrower:
                                                    amtInt = (short)borrower.GetColumnData(dbColName);
                                                    value = amtInt.ToString();
                                                    break;

                                                case DatabaseTable.Stockitem:
                                                    amtInt = (short)stockitem.GetColumnData(dbColName);
                                                    value = amtInt.ToString();
                                                    break;

                                                case DatabaseTable.ItemsOnLoan:
                                                    amtInt = (short)issue.ItemsOnLoan.GetColumnData(dbColName);
                                                    value = amtInt.ToString();
                                                    break;

                                                case DatabaseTable.Reservation:
                                                    amtInt = (short)reserve.ItemsOnReserve.GetColumnData(dbColName);
                                                    value = amtInt.ToString();
                                                    break;

                                                case DatabaseTable.FinancialTransactions:
                                                    amtInt = (short)property.GetValue(sourceObject, null);
                                                    value = amtInt.ToString();
                                                    break;
                                            }
                                        }
                                        else
                                            if (objType.Equals(typeof(int)))
                                            {
                                                int amtInt = 0;
                                                switch (table)
                                                {
                                                    case DatabaseTable.Borrower:
                                                        amtInt = (int)borrower.GetColumnData(dbColName);
                                                        value = amtInt.ToString();
                                                        break;

                                                    case DatabaseTable.Stockitem:
                                                        amtInt = (int)stockitem.GetColumnData(dbColName);
                                                        value = amtInt.ToString();
                                                        break;

                                                    case DatabaseTable.ItemsOnLoan:
                                                        amtInt = (int)issue.ItemsOnLoan.GetColumnData(dbColName);
                                                        value = amtInt.ToString();
                                                        break;

                                                    case DatabaseTable.Reservation:
                                                        amtInt = (int)reserve.ItemsOnReserve.GetColumnData(dbColName);
                                                        value = amtInt.ToString();
                                                        break;

                                                    case DatabaseTable.FinancialTransactions:
                                                        amtInt = (int)property.GetValue(sourceObject, null); ;
                                                        value = amtInt.ToString();
                                                        break;
                                                }
                                            }
                                            else
                                            {
                                                // Any other column type is read as a string.
                                                switch (table)
                                                {
                                                    case DatabaseTable.Borrower:
                                                        value = (string)borrower.GetColumnData(dbColName);
                                                        break;

                                                    case DatabaseTable.Stockitem:
                                                        value = (string)stockitem.GetColumnData(dbColName);
                                                        break;

                                                    case DatabaseTable.ItemsOnLoan:
                                                        value = (string)issue.ItemsOnLoan.GetColumnData(dbColName);
                                                        break;

                                                    case DatabaseTable.Reservation:
                                                        value = (string)reserve.ItemsOnReserve.GetColumnData(dbColName);
                                                        break;

                                                    case DatabaseTable.FinancialTransactions:
                                                        value = (string)property.GetValue(sourceObject, null);
                                                        break;
                                                }
                                            }

                            }
                        }
                    }

                    if (dbCol.Equals(string.Empty))
                    {
                        // StringBuilder.Equals(string) compares references and is never true, so
                        // this test always passes.
                        if (!sb.Equals(string.Empty))
                            if (!value.Equals(string.Empty))
                                sb = sb.Append(value);
                    }
                    else
                        if (!value.Equals(string.Empty))
                            {
                                // Literal text is written only after a non-empty value, and value
                                // is then cleared so that the literal is not repeated. Example:
                                // Borrower, FirstName, "-", Surname with an empty FirstName gives
                                // just the surname.
                                sb = sb.Append(dbCol);
                                value = string.Empty;
                            }
                }

                // Stops after the table entry when no row is loaded, so later column entries are
                // never read.
                if (type == null)
                    break;

                pos++;
            }

            return sb.ToString();

        }

        /// <summary>
        /// Counts holds once per reservation, relying on rows of one reservation being next to each
        /// other. Available holds are RETURN or PRINTED at the collection location, and every other
        /// hold counts as unavailable.
        /// </summary>
        string GetCountOnReserve(bool avail)
        {
            int reserveId = 0;
            int count = 0;
            // An empty reservation set gives "0".
            if (reserve.ItemsOnReserve.RowCount > 0)
            {
                reserve.ItemsOnReserve.Rewind();
                do
                {
                    if (reserve.ItemsOnReserve.ReservationId.Equals(reserveId) == false)
                    {
                        if (reserve.ItemsOnReserve.ReservationStatus.Equals("RETURN") ||
                            reserve.ItemsOnReserve.ReservationStatus.Equals("PRINTED"))
                        {
                            if (reserve.ItemsOnReserve.CollectLocation.Equals(
                                reserve.ItemsOnReserve.ItemTemporaryLocation))
                            {
                                if (avail)
                                    count++;
                            }
                            else
                                if (avail == false)
                                    count++;
                        }
                        else
                            if (avail == false)
                            count++;

                        // Remembering the id makes the following rows of the same reservation be
                        // skipped.
                        reserveId = reserve.ItemsOnReserve.ReservationId.Value;
                    }
                } while (reserve.ItemsOnReserve.MoveNext());
            }

            return count.ToString();

        }

        /// <summary>
        /// Maps a property name to the real database column through the static ColumnNames class. A
        /// name with no such property throws.
        /// </summary>
        string GetColumnDBname(DatabaseTable tableName, string colName)
        {
            string retVal = string.Empty;

            PropertyInfo property;
            
            // FinancialTransactions has no case and would give empty. GetDataBaseValue uses the
            // property name directly for that table.
            switch (tableName)
            {
                case DatabaseTable.Borrower:
                    property = typeof(Borrower.ColumnNames).GetProperty(colName);
                    // ColumnNames properties are static, so the object passed to GetValue is
                    // ignored.
                    retVal = (string)property.GetValue(property, null);
                    break;
                case DatabaseTable.Stockitem:
                    property = typeof(Stockitem.ColumnNames).GetProperty(colName);
                    retVal = (string)property.GetValue(property, null);
                    break;
                case DatabaseTable.ItemsOnLoan:
                    property = typeof(Stockitem.ColumnNames).GetProperty(colName);
                    retVal = (string)property.GetValue(property, null);
                    break;
                case DatabaseTable.Reservation:
                    property = typeof(Reservationstockitemview.ColumnNames).GetProperty(colName);
                    retVal = (string)property.GetValue(property, null);
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// sip2format gives yyyyMMdd, four spaces, HHmmss (8 + 4 + 6 = 18 characters); otherwise
        /// the form is dd/MM/yyyy.
        /// </summary>
        string GetDateString(DateTime dateTime, bool sip2format)
        {
            string retVal = string.Empty;

            try
            {
                retVal = dateTime.ToString();
                
                if (sip2format)
                {
                    // The year is not padded, so a year below 1000 gives fewer than 18 characters.
                    retVal = dateTime.Year.ToString() +
                    dateTime.Month.ToString().PadLeft(2, '0') +
                    dateTime.Day.ToString().PadLeft(2, '0') +
                    string.Empty.PadLeft(4, ' ') +
                    dateTime.Hour.ToString().PadLeft(2, '0') +
                    dateTime.Minute.ToString().PadLeft(2, '0') +
                    dateTime.Second.ToString().PadLeft(2, '0');
                }
                else
                    retVal = dateTime.Day.ToString().PadLeft(2, '0') + "/" +
                        dateTime.Month.ToString().PadLeft(2, '0') + "/" +
                        dateTime.Year.ToString();

            }
            catch (Exception x)
            {
                // Other exception types are caught as well and leave retVal as it was.
                if (x.GetType().Equals(typeof(System.FormatException)))
                {
                    retVal = string.Empty;
                }

            }

            return retVal;

        }

        /// <summary>
        /// Counts loans due before now, or, with maxOverdue, gives the largest number of whole
        /// calendar days past due. Example: due yesterday evening, checked this morning, gives 1.
        /// </summary>
        string GetOverdue(bool maxOverdue)
        {
            int dayOverdue = 0;
            issue.ItemsOnLoan.Rewind();

            do
            {
                // Compared with the full current time, so an item due earlier today already
                // counts. Example: due at 09:00 and checked at 10:00, it is counted, with a day
                // count of 0.
                if (issue.ItemsOnLoan.IssueDue < DateTime.Now)
                {
                    if (maxOverdue)
                    {
                        DateTime until = (DateTime)issue.ItemsOnLoan.IssueDue;
                        // Uses dates only, so the time of day does not change the day count.
                        TimeSpan fDuration = DateTime.Now.Date - until.Date;
                        if (fDuration.Days > dayOverdue)
                            dayOverdue = fDuration.Days;
                    }
                    else
                        dayOverdue++;
                }


            } while (issue.ItemsOnLoan.MoveNext());

            return dayOverdue.ToString();
        }

        /// <summary>
        /// Exists checks load the patron or item, together with its reservations, for later use by
        /// the reply. Other operators compare the source with a target read from the database or
        /// from the first configured value, as integer, decimal, date or string.
        /// </summary>
        bool DefaultParameterTarget(SIP2Parameter param, string paramSourceValue, out string message)
        {
            message = string.Empty;
            string paramTargetValue = string.Empty;
            bool result = true;

            if (param.OperatorType.Equals(SIP2Parameter.ParamOperatorType.Exists))
            {
                if (param.Type.Equals(SIP2Parameter.ParameterType.Patron))
                {
                    // Validates the patron with view permission, and the text it returns becomes
                    // the check's message.
                    result = issue.ValidateBorrower(paramSourceValue, 
                        GroupSecurityPermissionType.View, out message);
                    // The patron's reservations are loaded whether or not the validation passed.
                    reserve.GetReserveItemsBorrower(paramSourceValue);
                }
                else
                    if (param.Type.Equals(SIP2Parameter.ParameterType.Item))
                    {
                        // Loads the item row into stockitem, which later item actions and database
                        // fields read.
                        result = stockitem.LoadByBarcode(paramSourceValue, out message);
                        reserve.GetReservedItem(paramSourceValue);
                    }
                // An Exists check of any other parameter type passes, because result starts as
                // true.
                return result;

            }

            else
            {

                // Database targets are read with dates in the 18-character form, the same form as
                // incoming date fields.
                if (param.TargetType.Equals(SIP2Parameter.ParamTargetType.Database))
                    paramTargetValue = GetDataBaseValue(param.GetStringList(false), null, true, string.Empty);

                else
                    if (param.TargetValues.Count > 0)
                    paramTargetValue = param.TargetValues[0].Value;

                if (param.TargetType.Equals(SIP2Parameter.ParamTargetType.IntegerValue))
                {
                    IntegerValueType src = new IntegerValueType(paramSourceValue);
                    IntegerValueType target = new IntegerValueType(paramTargetValue);


                    // An operator that is not listed leaves result true, and this also holds for
                    // the decimal and date cases below.
                    switch (param.OperatorType)
                    {
                        case SIP2Parameter.ParamOperatorType.Equal:
                            result = src.Value.Equals(target.Value);
                            break;

                        case SIP2Parameter.ParamOperatorType.NotEqual:
                            result = !src.Value.Equals(target.Value);
                            break;

                        case SIP2Parameter.ParamOperatorType.Greater:
                            result = src.Value > target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.Less:
                            result = src.Value < target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.GreaterOrEqual:
                            result = src.Value >= target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.LessOrEqual:
                            result = src.Value <= target.Value;
                            break;

                    }
                }
                else
                    if (param.TargetType.Equals(SIP2Parameter.ParamTargetType.DecimalValue))
                {
                    DecimalValueType src = new DecimalValueType(paramSourceValue);
                    DecimalValueType target = new DecimalValueType(paramTargetValue);

                    switch (param.OperatorType)
                    {
                        case SIP2Parameter.ParamOperatorType.Equal:
                            result = src.Value.Equals(target.Value);
                            break;

                        case SIP2Parameter.ParamOperatorType.NotEqual:
                            result = !src.Value.Equals(target.Value);
                            break;

                        case SIP2Parameter.ParamOperatorType.Greater:
                            result = src.Value > target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.Less:
                            result = src.Value < target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.GreaterOrEqual:
                            result = src.Value >= target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.LessOrEqual:
                            result = src.Value <= target.Value;
                            break;
                    }
                }
                else
                    if (param.TargetType.Equals(SIP2Parameter.ParamTargetType.DateTimeValue))
                {
                    DateTimeValueType src = new DateTimeValueType(paramSourceValue);
                    DateTimeValueType target;

                    // "DateNow" is compared in the same 18-character form as incoming dates.
                    if (paramTargetValue.Equals("DateNow"))
                        target = new DateTimeValueType(GetDateString(DateTime.Now, true));
                    else
                        target = new DateTimeValueType(paramTargetValue);

                    switch (param.OperatorType)
                    {
                        case SIP2Parameter.ParamOperatorType.Equal:
                            result = src.Value.Equals(target.Value);
                            break;

                        case SIP2Parameter.ParamOperatorType.NotEqual:
                            result = !src.Value.Equals(target.Value);
                            break;

                        case SIP2Parameter.ParamOperatorType.Greater:
                            result = src.Value > target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.Less:
                            result = src.Value < target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.GreaterOrEqual:
                            result = src.Value >= target.Value;
                            break;

                        case SIP2Parameter.ParamOperatorType.LessOrEqual:
                            result = src.Value <= target.Value;
                            break;
                    }
                }
                else
                {
                    // Any other target type is compared as plain case-sensitive strings, and only
                    // Equal and NotEqual apply.
                    switch (param.OperatorType)
                    {
                        case SIP2Parameter.ParamOperatorType.Equal:
                            result = paramSourceValue.Equals(paramTargetValue);
                            break;

                        case SIP2Parameter.ParamOperatorType.NotEqual:
                            result = !paramSourceValue.Equals(paramTargetValue);
                            break;

                    }
                }


            }

            return result;
        }

        /// <summary>
        /// Only the reply's ParametersToCheck field drives the overall result; with no such field
        /// everything passes.
        /// </summary>
        bool CheckParameters(out Dictionary<int, bool> paramResults, out string message)
        {
            bool retVal = true;
            message = string.Empty;

            paramResults = new Dictionary<int, bool>();

            // If several fields are named ParametersToCheck, the last one's result, message and
            // results table are kept.
            foreach (SIP2InstanceField field in sip2Response.Fields)
            {
                
                if (field.Name.Equals("ParametersToCheck"))
                {
                    retVal = CheckParametersForField(field, out paramResults, out message);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Evaluates every listed check, even after one has failed, so paramResults holds a result
        /// for each of them.
        /// </summary>
        bool CheckParametersForField(SIP2InstanceField field, out Dictionary<int, bool> paramResults, out string message)
        {
            bool valueOk = true;
            bool retVal = true;
            message = string.Empty;
            string msg = string.Empty;

            int id = 0;

            paramResults = new Dictionary<int, bool>();


            // Each value must be a numeric parameter id. A duplicate id throws when it is added to
            // paramResults. Only the first failure's message is kept.
            foreach (SIP2InstanceValue value in field.Values)
            {
                id = Convert.ToInt32(value.Value);
                    
                valueOk = CheckParameter(id, field, out msg);

                paramResults.Add(id, valueOk);
                if (valueOk == false)
                {
                    // retVal stays true only until the first failure, so later failures do not
                    // replace the first message.
                    if (retVal)
                    {
                        message = msg;
                        retVal = valueOk;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Evaluates one configured parameter for the current request. An unknown id fails with its
        /// own message, and a failing check falls back to the parameter's message.
        /// </summary>
        bool CheckParameter(int paramNo, SIP2InstanceField field, out string message)
        {
            bool retVal = true;
            message = string.Empty;
            string paramSourceValue = string.Empty;

            string paramTargetValue = string.Empty;

            SIP2Parameter param = 
                sip2params.SIP2Parameter.Find(b => b.ID.Equals(paramNo ));
            
            if (param == null)
            {
                retVal = false;
                message = "Parameter ID " + paramNo.ToString() + " not found";
            }
            else
            {
                // The NoBlock shortcut applies only while ParametersToCheck is being evaluated,
                // not when reply fields run a check again.
                if (field.Name.Equals("ParametersToCheck"))
                {
                    if (requestNumber.Equals(11) || requestNumber.Equals(29))
                    {
                        // A NoBlock checkout or renewal skips every check except Exists checks, so
                        // the patron and item are still loaded.
                        if (GetFieldValueFromName(request, "NoBlock").Equals("Y"))
                        {
                            if (!param.OperatorType.Equals(SIP2Parameter.ParamOperatorType.Exists))
                            {
                                retVal = true;
                                return retVal;
                            }
                        }
                    }
                }

                paramSourceValue = string.Empty;
                paramTargetValue = string.Empty;

                switch (param.SourceType)
                {
                    case SIP2Parameter.ParamSourceType.Constant:
                        // A Constant source uses only its first configured value.
                        if (param.SourceValues.Count > 0)
                        {
                            paramSourceValue = param.SourceValues[0].Value;
                        }
                        break;

                    case SIP2Parameter.ParamSourceType.Action:
                        if (param.SourceValues.Count > 0)
                        {
                            // retVal is still true at this point, so the action sees a passing
                            // result.
                            paramSourceValue = GetPreDefinedAction(request, param.SourceValues[0].Value, retVal, null);
                        }
                        break;

                    case SIP2Parameter.ParamSourceType.Database:
                        // Every source value is passed on: the first names the table, and the rest
                        // name columns or give literal text.
                        List<string> strFields = new List<string>();
                        foreach (SIP2ParameterValue pv in param.SourceValues)
                        {
                            strFields.Add(pv.Value);
                        }
                        // Passing true gives dates in the 18-character form.
                        paramSourceValue = GetDataBaseValue(strFields, null, true, string.Empty);
                        break;

                    case SIP2Parameter.ParamSourceType.Message:
                        // A Message source leaves the source value empty, so it always takes the
                        // empty-source rule below.
                        message = param.Message;
                        break;

                    case SIP2Parameter.ParamSourceType.Incoming:
                        if (param.SourceValues.Count > 0)
                        {
                            paramSourceValue = GetFieldValueFromName(request, param.SourceValues[0].Value);
                            // Patron identifiers and passwords are compared upper-cased, matching
                            // how they are passed to circulation.
                            if (param.SourceValues[0].Value.Equals("PatronIdentifier") ||
                                param.SourceValues[0].Value.Equals("PatronPassword"))
                                paramSourceValue = paramSourceValue.ToUpper();
                        }
                        break;
                }


                // An empty source passes when empty values are allowed or the source is a message.
                // It also passes for an empty PatronPassword in a Block Patron request (01).
                // Otherwise it fails.
                if (paramSourceValue.Equals(string.Empty))
                {
                    if (param.SourceValueFlag.Equals(SIP2Parameter.ParamSourceValueEmptyOrNull.Allowed))
                        retVal = true;

                    else
                        if (param.SourceType.Equals(SIP2Parameter.ParamSourceType.Message))
                            retVal = true;
                        else
                            if (param.Type.Equals(SIP2Parameter.ParameterType.System))
                                retVal = false;
                    else
                            if (param.SourceType.Equals(SIP2Parameter.ParamSourceType.Incoming) &&
                                param.SourceValues[0].Value.Equals("PatronPassword") && requestNumber.Equals(1))
                                retVal = true;
                            else
                                retVal = false;

                    
                }

                else
                    if (param.Type.Equals(SIP2Parameter.ParameterType.System))
                {
                    // A System parameter with a value always passes and passes its value on as the
                    // message.
                    message = paramSourceValue;
                    retVal = true;
                }
                else
                {
                    switch (param.TargetType)
                    {
                        // Both list tests are exact string matches against every target value.
                        case SIP2Parameter.ParamTargetType.StringList:
                            switch (param.OperatorType)
                            {
                                case SIP2Parameter.ParamOperatorType.In:
                                    retVal = param.TargetValues.Exists(b => b.Value.Equals(
                                        paramSourceValue));
                                    break;

                                case SIP2Parameter.ParamOperatorType.NotIn:
                                    retVal =  !param.TargetValues.Exists(b => b.Value.Equals(
                                        paramSourceValue));
                                    break;
                            }
                            break;

                        case SIP2Parameter.ParamTargetType.StringValue:
                            if (param.TargetValues.Count > 0)
                            {
                                paramTargetValue = param.TargetValues[0].Value;

                                // LOGINLOCATION is replaced by the location of the kiosk's user.
                                if (paramTargetValue.Equals("LOGINLOCATION"))
                                    paramTargetValue = locationCode;

                                // Any other operator leaves retVal true.
                                switch (param.OperatorType)
                                {
                                    case SIP2Parameter.ParamOperatorType.Equal:
                                        retVal = paramSourceValue.Equals(paramTargetValue);
                                        break;

                                    case SIP2Parameter.ParamOperatorType.NotEqual:
                                        retVal = !paramSourceValue.Equals(paramTargetValue);
                                        break;
                                }
                            }
                            break;


                        default:

                            string errMsg = string.Empty;
                            retVal = DefaultParameterTarget(param, paramSourceValue, out errMsg);

                            // A message already set by the source step is kept in preference to
                            // the comparison's text.
                            if (message.Equals(string.Empty) && errMsg.Equals(string.Empty) == false)
                                message = errMsg;

                            break;
                    }
                }

                // A failure with no text takes the parameter's own message, which may itself be
                // empty.
                if (retVal == false)
                {
                    if (message.Equals(string.Empty))
                        message = param.Message;
                }
            }
            return retVal;
        }

        #endregion

        /// <summary>
        /// Built once in Load and shared by every later message. Its connection strings and login
        /// values feed each circulation object.
        /// </summary>
        CircParams circParams;
        /// <summary>
        /// Recreated for each message in BuildResponse. It holds the borrower, the loans and the
        /// renewal lists that checks, actions and reply fields read.
        /// </summary>
        Talratix.Circulation.Issue issue;
        /// <summary>
        /// Also recreated for each message. ItemsOnReserve holds whichever reservation rows were
        /// loaded most recently.
        /// </summary>
        Talratix.Circulation.Reserve reserve;
        /// <summary>
        /// Set only by DoProcessReturn. Otherwise it is null for the whole message.
        /// </summary>
        Talratix.Circulation.Return returnProcess;
        /// <summary>
        /// Replaced by the fee payment branch and by the fines count action. FineItems reads
        /// whichever object is current.
        /// </summary>
        FinancialTransactions fin;
     
        /// <summary>
        /// Item row loaded by an item Exists check. Item actions, circulation status and database
        /// fields read it.
        /// </summary>
        Talratix.Business.Stockitem stockitem;
        
        /// <summary>
        /// Set by CreateIssue and reported through RenewalOk.
        /// </summary>
        bool renewal;
        /// <summary>
        /// Set only by fee payments, and kept across messages.
        /// </summary>
        int receiptNumber;
        /// <summary>
        /// Filled from ProcessReturn's out values when a return runs.
        /// </summary>
        bool onLoan;
        bool onReserve;

        /// <summary>
        /// The members have no explicit values, so their positions, 0 to 14, are the numbers that
        /// configuration may use. Reordering them changes what stored numbers mean.
        /// </summary>
        public enum PreDefinedActions
        {
            BorrowerIssuesCount,
            BorrowerOverduesCount,
            BorrowerMemoCount,
            BorrowerAvailableHoldCount,
            BorrowerUnavailableHoldCount,
            BorrowerOutstandingFinesCount,
            ItemMemoCount,
            ItemCirculationStatus,
            ItemMediaType,
            ItemProperties,
            CheckinAlertTypeLocation,
            Checkin3MChuteAlertTypeLocation,
            BorrowerMemoText,
            ItemMemoText,
            BorrowerMaxOverdueDays
        }

        /// <summary>
        /// These are the names accepted as the first entry of a Database field or parameter list.
        /// Enum.Parse matches them case-sensitively.
        /// </summary>
        public enum DatabaseTable
        {
            Borrower,
            Stockitem,
            ItemsOnLoan,
            Reservation,
            FinancialTransactions
        }

    }
}
