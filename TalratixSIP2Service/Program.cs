using System.ServiceProcess;

namespace TalratixSIP2Service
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
				new TalratixSIP2Service.Service() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
