/*
 * Serves one SIP2 client connection over a socket. CanRun loads the configuration, resolves the
 * client's address, host and domain, and loads that client's parameters into a SIP2LoadClass. With
 * a file logger and debug logging on, it also switches to a per-client copy of the config file and
 * a logger built from it. HandleClient relies on the sip2Load object that only CanRun creates: it
 * reads carriage-return-terminated requests, passes each to ProcessMessage and sends the ASCII
 * reply until the peer closes. The processing flag, set around each request, lets CanStop refuse a
 * stop while a request is in flight.
 */
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using Talratix.ProtocolInterface;
using Talratix.Configuration;
using Talratix.SIP2.Parameters;
using Talratix.MTServer.Logging;
using Talratix.Utilities;

namespace Talratix.SIP2Plugin
{
    public class SIP2Protocol : IProtocol
    {
        #region variables
        private const string APPLICATIONNAME = "Talratix SIP2 Server";

        /// <summary>
        /// Bytes read per Receive call; a request longer than this is assembled across several
        /// reads in the pending builder.
        /// </summary>
        private const int BUFFERSIZE = 1024;

        private Socket clientSocket = null;

        private ILogger logger = null;

        private Config config = null;

        private SIP2LoadClass sip2Load = null;

        private string ipString = string.Empty;

        private string hostName = string.Empty;

        private string domainName = string.Empty;  

        /// <summary>
        /// Shared scratch text for log lines; CanRun logs it a second time through the per-client
        /// logger.
        /// </summary>
        private string message = string.Empty;

        /// <summary>
        /// True from the start of ProcessMessage until the reply has been sent and logged; CanStop
        /// reads it.
        /// </summary>
        private bool processing = false;
        #endregion variables
        /// <summary>
        /// SIP2Protocol constructor
        /// </summary>
        /// <param name="clientSocket"></param>
        /// <param name="logger"></param>
        public SIP2Protocol(Socket clientSocket, ILogger logger)
        {
            this.clientSocket = clientSocket;
            this.logger = logger;
            this.processing = false;
        }

        /// <summary>
        /// HandleClient method
        /// </summary>
        public void HandleClient()
        {
            try
            {
                byte[] buffer = new byte[BUFFERSIZE];
                byte[] cData;
                string sip2RequestMsg = string.Empty;

                try
                {
                    // Receive SIP2 Request messages
                    StringBuilder pending = new StringBuilder();
                    int received = 0;
                    int end;
                    // The pending text is checked for a complete request before Receive is called,
                    // so several requests that arrive in one read are all handled before the
                    // socket blocks again. Receive returning 0 (the peer closed) ends the loop.
                    while ((end = pending.ToString().IndexOf('\r')) >= 0
                           || (received = clientSocket.Receive(buffer, 0, buffer.Length, SocketFlags.None)) > 0)
                    {
                        // Received bytes are gathered until a carriage return ends a request;
                        // any bytes after it are kept for the next request.
                        if (end < 0)
                        {
                            // Each byte becomes one char of the same value, with no text decoding.
                            for (int i = 0; i < received; i++)
                                pending.Append(Convert.ToChar(buffer[i]));
                            continue;
                        }

                        // Takes the text before the first carriage return and drops a leading line
                        // feed left over from a previous CR LF. Example: pending
                        // "\n9900302.00\rAB" gives end 11 and request "9900302.00". Remove(0, 12)
                        // then leaves "AB" for the next request.
                        StringBuilder sb = new StringBuilder(pending.ToString(0, end).TrimStart('\n'));
                        pending.Remove(0, end + 1);

                        // The request is logged with the AD and CO field values masked.
                        message = "Received..." + MaskPasswords(sb.ToString());
                        logger.WriteDebug(message);

                        //Process Request message
                        try
                        {
                            processing = true;
                            // Despite the variable name, this holds the response that
                            // ProcessMessage builds for the request.
                            sip2RequestMsg = sip2Load.ProcessMessage(sb.ToString());

                            // Send SIP2 response
                            cData = Encoding.ASCII.GetBytes(sip2RequestMsg);
                            // Encoding.ASCII turns any non-ASCII character of the response into
                            // '?' before the single Send call.
                            clientSocket.Send(cData, 0, cData.Length, SocketFlags.None);

                            message = "Sent..." + sip2RequestMsg;
                            logger.WriteDebug(message);
                            processing = false;
                        }
                        catch (Exception ex)
                        {
                            // Exception intercepted here because a connection is still alive
                            // Log error, but, do not close the connection
                            logger.WriteError(ex.ToString());
                        }
                    }        
                }
                catch (SocketException sex)
                {
                    // A client connection was forcefully closed 
                    logger.WriteError(sex.ErrorCode.ToString() + ": " + sex.Message);
                }

                // Closing a client connection
                message = "Connection closed from " + ipString + " - " + hostName;
                // Reached when the peer closes normally, or after the inner catch has logged a
                // socket error.
                logger.WriteDebug(message);
            }
            catch (SocketException sex)
            {
                // Exception intercepted here if and only if client connection is not alive
                // Log error
                logger.WriteError(sex.ErrorCode.ToString() + ": " + sex.Message);
            }
        }

        /// <summary>
        /// Hide password fields of a SIP2 message
        /// </summary>
        /// <param name="sip2Msg"></param>
        /// <returns></returns>
        private static string MaskPasswords(string sip2Msg)
        {
            // A pipe followed by AD or CO starts a match, and everything up to the next pipe is
            // replaced. Example: "|ADsecret|AOx" becomes "|AD****|AOx".
            return Regex.Replace(sip2Msg, @"(\|(?:AD|CO))[^|]*", "$1****");
        }

        /// <summary>
        /// CanRun method
        /// </summary>
        /// <returns></returns>
        public bool CanRun()
        {
            try
            {
                // Configure log service
                this.config = new Config(APPLICATIONNAME);

                // A failed load falls to the else branch, whose exception is caught below, so
                // CanRun returns false.
                if (config.Load())
                {
                    // Keeps the remote endpoint text before its first colon, which drops the
                    // ":port" suffix.
                    this.ipString = clientSocket.RemoteEndPoint.ToString().Remove(clientSocket.RemoteEndPoint.ToString().IndexOf(":"));
                    IPAddress ipad = IPAddress.Parse(this.ipString);
                    message = "Connection opened from " + ipString;
                    // Fills hostName and domainName; both stay empty if the reverse lookup fails.
                    this.GetHostName(ipad);

                    if (!hostName.Equals(string.Empty))
                        message = message + " - " + hostName;

                    if (!domainName.Equals(string.Empty))
                        message = message + "." + domainName;

                    logger.WriteDebug(message);

                    // Load from database
                    this.sip2Load = new SIP2LoadClass(config);       

                    // A false result carries LoadException into the thrown message, and CanRun
                    // returns false.
                    if (sip2Load.Load(this.ipString, hostName, domainName))
                    {
                        // Only a file logger with debug logging on gets a per-client config and
                        // log.
                        if (logger is FileLogger && config.LoggingConfig.DebugLogEnabled)
                        {
                            // Logging activated client based
                            string path = config.ConfigPath.Substring(0, config.ConfigPath.LastIndexOf(@"\"));

                            // The per-client copy lives in a subfolder named by ClientAddress. It
                            // is created when missing.
                            if (Directory.Exists(path + @"\" + sip2Load.ClientAddress))
                            {
                                if (File.Exists(path + @"\" + sip2Load.ClientAddress + @"\TalratixConfig.xml"))
                                {
                                    DateTime d1 = File.GetLastWriteTime(path + @"\\TalratixConfig.xml");

                                    // The copy is overwritten whenever its last write time differs
                                    // from the main file's.
                                    if (!d1.Equals(File.GetLastWriteTime(path + @"\" + sip2Load.ClientAddress + @"\TalratixConfig.xml")))
                                        File.Copy(path + @"\TalratixConfig.xml", path + @"\" + sip2Load.ClientAddress + @"\TalratixConfig.xml", true);
                                }
                                else
                                    File.Copy(path + @"\TalratixConfig.xml", path + @"\" + sip2Load.ClientAddress + @"\TalratixConfig.xml");
                            }
                            else
                            {
                                Directory.CreateDirectory(path + @"\" + sip2Load.ClientAddress);
                                File.Copy(path + @"\TalratixConfig.xml", path + @"\" + sip2Load.ClientAddress + @"\TalratixConfig.xml");
                            }

                            // Config client file
                            Config cc = new Config(APPLICATIONNAME);

                            // On success the clone becomes this connection's config, and a
                            // FileLogger built from its ConfigPath replaces the shared logger. The
                            // opening message is then repeated there. On failure the shared config
                            // and logger stay in use.
                            if (cc.LoadRemote(path + @"\" + sip2Load.ClientAddress + @"\TalratixConfig.xml"))
                            {
                                this.config = ObjectCopier.Clone(cc);
                                this.logger = new FileLogger(config.ConfigPath);  // client logger
                                logger.WriteDebug(message);
                            }
                        }

                        // Records which database and instance the parameters came from.
                        this.message = "Parameters loaded from database....." + sip2Load.DBPrefix + "-" + sip2Load.DBDescription + ";Instance=" + sip2Load.InstanceID.ToString() 
                                       + "-" + sip2Load.InstanceName;

                        logger.WriteDebug(message);
                    }
                    else
                    {
                        //Error loading parameters return
                        Exception ex = new Exception("Error loading parameters from database....." + sip2Load.DBPrefix + "-" + sip2Load.DBDescription + " for Client address=" +
                                    ipString + " - " + hostName + Environment.NewLine + sip2Load.LoadException);
                        throw ex;
                    }
                }
                else
                {
                    Exception ex = new Exception("Configuration file not found - TalratixConfig.xml");
                    throw ex;
                }

                // Reached only when the configuration and the database parameters both loaded.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure above ends here. It is logged through whichever logger is current,
                // and the caller gets false.
                logger.WriteError(ex.Message);
                logger.WriteError("Connection closed from " + ipString + " - " + hostName);
                return false;
            }
        }
        
        /// <summary>
        /// CanStop method
        /// </summary>
        /// <returns></returns>
        public bool CanStop()
        {
            // A stop is refused only while a request is between ProcessMessage and the logged
            // reply.
            if (processing)
            {
                message = "Service Stop - Busy Connection close refused from " + ipString + " - " + hostName;
                logger.WriteDebug(message);
                return false;
            }
            else
            {
                message = "Service Stop - Connection closed from " + ipString + " - " + hostName;
                logger.WriteDebug(message);
                return true;
            }
        }

        /// <summary>
        /// Get HostName as default way
        /// </summary>
        /// <param name="remoteipAd"></param>
        private void GetHostName(IPAddress remoteipAd)
        {
            // Load hostName and domainName
            this.domainName = string.Empty;
            this.hostName = string.Empty;

            try
            {
                // Reverse lookup of the client address, lowercased so the domain comparison below
                // matches.
                hostName = Dns.GetHostEntry(remoteipAd).HostName.ToLower();
                string localDomainName = GetLocalDomain();

                // Example: client "pc1.branch.local" and local domain "branch.local" give hostName
                // "pc1" and domainName "branch.local". When the domains differ, hostName keeps the
                // full name and domainName stays empty.
                if (localDomainName.Equals(GetDomain(hostName)))
                {
                    domainName = localDomainName;

                    // reduce just if has domain
                    if (hostName.Contains("."))
                        hostName = hostName.Substring(0, hostName.IndexOf("."));
                }
                else
                    domainName = string.Empty;
            }
            catch (SocketException sex)
            {
                // If GetLocalDomain throws after the lookup, hostName keeps the full lowercased
                // name and domainName stays empty.
                logger.WriteError(sex.Message);
            }
            catch (Exception ex)
            {
                logger.WriteError(ex.Message);
            }
        }

        /// <summary>
        /// Get local domain name
        /// </summary>
        /// <returns></returns>
        private string GetLocalDomain()
        {
            // The local machine's fully qualified name comes from a lookup of its own host name.
            string machineName= Dns.GetHostName();
            string machineHost= Dns.GetHostEntry(machineName).HostName;
            string localDomain = GetDomain(machineHost);
            return localDomain;
        }

        /// <summary>
        /// Get domain from a hostName
        /// </summary>
        /// <param name="hostName"></param>
        /// <returns></returns>
        private string GetDomain(string hostName)
        {
            // Drops the first dot-separated label and rejoins the rest. Example:
            // "pc1.branch.local" gives "branch.local", and a name without a dot gives an empty
            // string.
            string domain = string.Empty;
            char[] delimitadors = new char[1] { '.' };
            string[] hostArray = hostName.Split(delimitadors);

            for (int i = 0; i < hostArray.Length; i++)
            {
                if (i > 0)
                {
                    if (domain.Equals(string.Empty))
                        domain = hostArray[i];
                    else
                        domain = domain + "." + hostArray[i];
                }
            }

            // Lowercased so the local domain compares equal to the already lowercased client
            // domain.
            return domain.ToLower();
        }
        
    }
}
