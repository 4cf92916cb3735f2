/*
 * Hosts a TCP server whose connection handling is chosen at run time. Start opens a listener on
 * every local address, creates a protocol factory and a dispatcher from type names built out of
 * the constructor arguments, and hands the listener, logger, factory and thread count to the
 * dispatcher. Stop reverses this, telling the dispatcher to stop before the listener closes. Stop
 * needs Start to have run first, since only Start sets the listener and the dispatcher.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Net.Sockets;
using System.Net;
using System.Runtime.Remoting;
using Talratix.ProtocolInterface;

namespace Talratix.MTServer
{
    public class MTServer
    {
        /// <summary>
        /// Name of the assembly running this code. It is used both as the assembly to load the
        /// dispatcher from and as the namespace prefix of the dispatcher's type name.
        /// </summary>
        private string assmeblyName;
        private string protocolAssemblyName;
        private string protocolName;
        private string dispatcherName;
        private Int32 port;
        private Int32 threadCount;
        private ILogger logger;
        private TcpListener listener;
        private IDispatcher dispatcher;

        public MTServer(string protocolAssemblyName, string protocolName, string dispatcherName, ILogger logger, Int32 port, Int32 threadCount)
        {
            assmeblyName = Assembly.GetExecutingAssembly().GetName().Name;
            this.protocolAssemblyName = protocolAssemblyName;
            this.protocolName = protocolName;
            this.dispatcherName = dispatcherName;
            this.port = port;
            this.threadCount = threadCount;
            this.logger = logger;
        }

        public void Start()
        {
            try
            {
                logger.WriteDebug("Starting Listener ...");   
                listener = new TcpListener(IPAddress.Any, port);
                listener.Start();

                ObjectHandle amObjH = Activator.CreateInstance(protocolAssemblyName, protocolName + "ProtocolFactory");
                IProtocolFactory protocolFactory = (IProtocolFactory)amObjH.Unwrap();

                // For dispatcherName "Pool" in an assembly named Talratix.MTServer, this resolves
                // the type Talratix.MTServer.PoolDispatcher.
                amObjH = Activator.CreateInstance(assmeblyName, assmeblyName + "." + dispatcherName + "Dispatcher");
                dispatcher = (IDispatcher)amObjH.Unwrap();
                dispatcher.StartDispatching(listener, logger, protocolFactory, threadCount);
            }
            catch
            {
                throw;
            }
        }

        public void Stop()
        {
            try
            {
                logger.WriteDebug("Stopping Listener...");
                dispatcher.StopDispatching(listener, logger);
                listener.Stop();
                logger.WriteDebug("Listener stopped ...");
            }
            catch
            {
                throw;
            }
        }
    }
}
