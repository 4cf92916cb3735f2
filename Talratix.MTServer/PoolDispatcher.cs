/*
 * Runs a fixed pool of threads that each accept one client at a time from a shared TcpListener and
 * hand the connection to a protocol made by the factory. PoolDispatcher starts one DispatchLoop
 * per requested thread and stores the thread and the loop at matching list indexes so
 * StopDispatching can pair them. Each loop keeps the socket and protocol of its current client in
 * fields. StopDispatcher reads those fields from the stopping thread to wait for the protocol
 * before closing the socket, and the dispatcher then ends the thread.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using Talratix.ProtocolInterface;
using System.IO;

namespace Talratix.MTServer
{
    public class PoolDispatcher : IDispatcher
    {
        public static ManualResetEvent pause = new ManualResetEvent(false);

        private List<Thread> threads;
        private List<DispatchLoop> dispatchLoops;

        public PoolDispatcher()
        {
            threads = new List<Thread>();
            dispatchLoops = new List<DispatchLoop>();
        }

        public void StartDispatching(TcpListener listener, ILogger logger, IProtocolFactory protocolFactory, Int32 threadCount)
        {
            threads.Clear();

            for (Int32 j = 0; j < threadCount; j++)
            {
                DispatchLoop dispatchLoop = new DispatchLoop(listener, logger, protocolFactory);
                Thread thread = new Thread(new ThreadStart(dispatchLoop.RunDispatcher));
                thread.Start();
                threads.Add(thread);
                dispatchLoops.Add(dispatchLoop);
            }
            logger.WriteDebug("Created and Started " + threadCount + " thread(s)");
        }

        public void StopDispatching(TcpListener listener, ILogger logger)
        {
            logger.WriteDebug("Stopping " + threads.Count + " thread(s)");
            for(Int32 j = 0; j < threads.Count; j++)
            {
                Thread thread = threads[j];
                // Pairs this thread with the loop that was appended at the same index in
                // StartDispatching.
                DispatchLoop dispatchLoop = dispatchLoops[j];
                if (thread != null && dispatchLoop != null)
                {
                    dispatchLoop.StopDispatcher();
                    pause.Reset();
                    // Each thread adds a one-second pause, so stopping four threads takes at least
                    // four seconds.
                    Thread.Sleep(1000);
                    thread.Abort();
                }
            }
            logger.WriteDebug(threads.Count + " thread(s) stopped");
        }
    }

    class DispatchLoop
    {
        /// <summary>
        /// Number of one-second waits StopDispatcher makes for a busy protocol. Because the check
        /// is nCount &gt; waitMax, it gives up after the sixth wait.
        /// </summary>
        private const Int32 waitMax = 5;

        private TcpListener listener;
        private ILogger logger;
        private IProtocolFactory protocolFactory;

        private Socket clientSocket;
        private IProtocol protocol;
        /// <summary>
        /// Set from the stopping thread and read by the accept loop, so volatile keeps the loop
        /// from using a stale value. It is checked only before each accept, not while an accept
        /// blocks.
        /// </summary>
        private volatile bool stopping;

        public DispatchLoop(TcpListener listener, ILogger logger, IProtocolFactory protocolFactory)
        {
            this.listener = listener;
            this.logger = logger;
            this.protocolFactory = protocolFactory;
        }

        public void StopDispatcher()
        {
            stopping = true;
            try
            {
                if (protocol != null)
                {
                    if (protocol.CanStop())
                    {
                        logger.WriteDebug("Service Stop - Closed active connection");
                    }
                    else
                    {
                        TimeSpan waitSpan = new TimeSpan(0, 0, 1);

                        // Spins on the clock for one second per round and checks CanStop after
                        // each round. With a protocol that never allows stopping, this ends after
                        // six rounds, about six seconds.
                        Int32 nCount = 0;
                        do
                        {
                            DateTime startTime = DateTime.Now;
                            DateTime endTime;
                            DateTime waitTime;
                            do
                            {
                                endTime = DateTime.Now;
                                waitTime = startTime + waitSpan;
                            }
                            while (endTime < waitTime);
                            nCount++;
                            if (nCount > waitMax)
                            {
                                logger.WriteDebug("Service Stop - Closed active connection after " + waitMax);
                                break;
                            }
                        }
                        while (!protocol.CanStop());
                    }
                    // Runs whether or not the protocol agreed to stop, so a busy client is cut off
                    // once the wait ends.
                    clientSocket.Close();
                }
            }
            catch (Exception ex)
            {
                logger.WriteError("Error StopDispatcher" + ex.ToString());
            }
        }
        public void RunDispatcher()
        {
            while (!stopping)
            {
                try
                {
                    try
                    {
                        listener.Start();
                        clientSocket = listener.AcceptSocket();
                        // The protocol and socket stay in fields so that StopDispatcher can see
                        // the client being served.
                        protocol = protocolFactory.CreateProtocol(clientSocket, logger);
                        if (protocol.CanRun())
                        {
                            protocol.HandleClient();
                        }
                        clientSocket.Close();
                    }
                    catch (IOException ex)
                    {
                        logger.WriteError("Error in PoolDispatcher.DispatchLoop.RunDispatching: " + ex.Message);
                        if (clientSocket != null)
                        {
                            clientSocket.Close();
                        }
                    }
                }
                catch (SocketException ex)
                {
                    // 10004 is the Winsock interrupted-call code, reported when the listener is
                    // stopped while AcceptSocket blocks. In that case the loop exits instead of
                    // logging. Any other socket error closes the client and goes on to accept the
                    // next one.
                    if (ex.ErrorCode != 10004)
                    {
                        logger.WriteError("Socket Error in PoolDispatcher.DispatchLoop.RunDispatching: " + ex.ErrorCode + ": " + ex.Message);
                        if (clientSocket != null)
                        {
                            clientSocket.Close();
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
    }
}
