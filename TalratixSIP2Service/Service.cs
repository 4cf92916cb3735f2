using System;
using System.ServiceProcess;

using Talratix.Configuration;
using Talratix.MTServer.Logging;
using Talratix.ProtocolInterface;

namespace TalratixSIP2Service
{
    /// <summary>
    /// The Windows service TalratixSIP2Service: serves SIP2 kiosks through MTServer with the SIP2 plugin,
    /// on the port and with the thread count of the "Talratix SIP2 Server" configuration.
    /// </summary>
    public class Service : ServiceBase
    {
        private const string APPNAME = "Talratix SIP2 Server";

        private Talratix.MTServer.MTServer server = null;

        public Service()
        {
            ServiceName = "TalratixSIP2Service";
            CanStop = true;
        }

        protected override void OnStart(string[] args)
        {
            Config config = new Config(APPNAME);

            if (!config.Load())
                throw new Exception("Configuration file not found - " + config.ConfigPath);

            // Errors go to the log file beside the configuration, debug entries too when DebugLogEnabled.
            ILogger logger = new FileLogger(config.ConfigPath);

            server = new Talratix.MTServer.MTServer("Talratix.SIP2Plugin", "Talratix.SIP2Plugin.SIP2", "Pool", logger,
                config.Sip2ServerConfig.PortNumber, config.Sip2ServerConfig.ThreadPool);
            server.Start();
        }

        protected override void OnStop()
        {
            if (server != null)
                server.Stop();
        }
    }
}
