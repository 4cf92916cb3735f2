using System.ServiceProcess;

namespace LorviLix
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new LorviLix.Service() 
			};
            // Blocks while the services run; only the service control manager can start this
            // process.
            ServiceBase.Run(ServicesToRun);
        }
    }
}
