using System.Net.Sockets;

namespace Talratix.ProtocolInterface
{
    /// <summary>Where MTServer and its protocol plug-ins write their log lines.</summary>
    public interface ILogger
    {
        void WriteDebug(string message);
        void WriteError(string message);
    }

    /// <summary>One client connection, served by a protocol plug-in.</summary>
    public interface IProtocol
    {
        void HandleClient();
        bool CanRun();
        bool CanStop();
    }

    /// <summary>Makes the protocol object for each accepted client.</summary>
    public interface IProtocolFactory
    {
        IProtocol CreateProtocol(Socket clientSocket, ILogger logger);
    }

    /// <summary>Accepts clients on the listener and hands each to a protocol.</summary>
    public interface IDispatcher
    {
        void StartDispatching(TcpListener listener, ILogger logger, IProtocolFactory protocolFactory, int threadCount);
        void StopDispatching(TcpListener listener, ILogger logger);
    }
}
