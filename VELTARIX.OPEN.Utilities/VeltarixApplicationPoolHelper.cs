using System;
using System.ServiceProcess;
using System.Web.Hosting;

namespace VELTARIX.OPEN.Utilities
{
    /// <summary>
    /// Restarts the host of a service: the ASP.NET application, or a Windows service.
    /// </summary>
    public static class VeltarixApplicationPoolHelper
    {
        /// <summary>
        /// Shuts the ASP.NET application down; the next request starts it again. Does nothing
        /// when the service is not hosted by ASP.NET.
        /// </summary>
        public static void RecycleCurrentApplicationPool()
        {
            if (HostingEnvironment.IsHosted)
                HostingEnvironment.InitiateShutdown();
        }

        public static void RestartService(string serviceName)
        {
            using (ServiceController serviceController = new ServiceController(serviceName))
            {
                TimeSpan timeout = TimeSpan.FromSeconds(60);
                if (serviceController.Status != ServiceControllerStatus.Stopped)
                {
                    serviceController.Stop();
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                }
                serviceController.Start();
                serviceController.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
        }
    }
}
