using Talratix.ProtocolInterface;
using System.Net.Sockets;
using Talratix.MTServer.Logging;
using Talratix.SIP2;

namespace Talratix.SIP2Plugin
{
    /// <summary>
    ///  This class implements the IProtocolFactory interface. It creates specialized 
    ///  IProtocol objects to handle a connection.
    /// </summary>
    public class SIP2ProtocolFactory : IProtocolFactory
    {
        /// <summary>
        /// SIP2ProtocolFactory constructor
        /// </summary>
        public SIP2ProtocolFactory()
        {
            
        }

        /// <summary>
        /// Create a new protocol for a new connection.
        /// </summary>
        /// <param name="clientSocket"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        public IProtocol CreateProtocol(Socket clientSocket, ILogger logger)
        {
            // A new handler is made for every connection, so the per-connection state in
            // SIP2Protocol is never shared between clients.
            IProtocol protocol = null;

            protocol = new SIP2Protocol(clientSocket, logger);
        
            return protocol;
        }
    }
}
