/*
 * Runs MTServer on a free loopback port with a test protocol and talks to it over TCP. The server
 * is given the factory by name, not as an object. For each accepted client the factory hands back
 * an UpperProtocol, which echoes every line in upper case until the client closes. ListLogger
 * collects what the server logs, so a test can check the thread count it reports. The second test
 * resets one connection and checks that the single worker still serves the next client.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Talratix.ProtocolInterface;
using Xunit;

namespace Talratix.Tests.MTServer
{
    public class ListLogger : ILogger
    {
        public StringBuilder Lines = new StringBuilder();
        /// <summary>
        /// The lock guards the shared StringBuilder, which is not thread-safe, in case several
        /// server threads log at once.
        /// </summary>
        public void WriteDebug(string message) { lock (Lines) Lines.AppendLine(message); }
        public void WriteError(string message) { lock (Lines) Lines.AppendLine("ERROR " + message); }
    }

    /// <summary>A protocol that answers each line with the line in upper case.</summary>
    public class UpperProtocolFactory : IProtocolFactory
    {
        public IProtocol CreateProtocol(Socket clientSocket, ILogger logger)
        {
            // Each client socket gets its own protocol instance.
            return new UpperProtocol(clientSocket);
        }

        class UpperProtocol : IProtocol
        {
            private readonly Socket socket;
            public UpperProtocol(Socket socket) { this.socket = socket; }
            public bool CanRun() { return true; }
            public bool CanStop() { return true; }
            public void HandleClient()
            {
                // ReadLine returns null when the client closes its side, which ends the loop and
                // disposes the three streams. A NetworkStream built this way does not own the
                // socket.
                using (NetworkStream stream = new NetworkStream(socket))
                using (StreamReader reader = new StreamReader(stream))
                using (StreamWriter writer = new StreamWriter(stream) { AutoFlush = true })
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                        writer.WriteLine(line.ToUpperInvariant());
                }
            }
        }
    }

    public class MTServerTests
    {
        [Fact]
        public void ServesAClientThroughTheNamedProtocolFactoryAndStops()
        {
            // Binding to port 0 lets the OS pick a free port. The probe is stopped so the server
            // can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            ListLogger logger = new ListLogger();
            Talratix.MTServer.MTServer server = new Talratix.MTServer.MTServer(
                "Talratix.Tests", "Talratix.Tests.MTServer.Upper", "Pool", logger, port, 2);
            server.Start();
            try
            {
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
                {
                    writer.WriteLine("check out");
                    Assert.Equal("CHECK OUT", reader.ReadLine());
                }
            }
            finally
            {
                // Stop runs in finally so the port is released even when an assertion fails.
                server.Stop();
            }
            Assert.Contains("Created and Started 2 thread(s)", logger.Lines.ToString());
            // Once stopped, nothing listens on the port, so connecting throws.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));
        }

        [Fact]
        public void AClientThatResetsItsConnectionLeavesTheWorkerServingTheNext()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Talratix.MTServer.MTServer server = new Talratix.MTServer.MTServer(
                "Talratix.Tests", "Talratix.Tests.MTServer.Upper", "Pool", new ListLogger(), port, 1);
            server.Start();
            try
            {
                using (TcpClient failing = new TcpClient("127.0.0.1", port))
                {
                    StreamWriter writer = new StreamWriter(failing.GetStream()) { AutoFlush = true };
                    writer.WriteLine("first");
                    // Waiting for the reply ensures the worker is inside HandleClient for this
                    // client before the reset.
                    Assert.Equal("FIRST", new StreamReader(failing.GetStream()).ReadLine());
                    // Closing the socket with a zero linger resets the connection, so the worker's read fails.
                    failing.LingerState = new LingerOption(true, 0);
                    failing.Client.Close();
                }
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true })
                {
                    // The 10-second read timeout makes a dead worker fail the test instead of
                    // hanging it.
                    client.GetStream().ReadTimeout = 10000;
                    writer.WriteLine("next");
                    Assert.Equal("NEXT", reader.ReadLine());
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
