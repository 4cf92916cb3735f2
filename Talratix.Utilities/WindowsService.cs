using System;
using System.ServiceProcess;

namespace Talratix.Utilities
{
    /// <summary>
    /// Starts and stops installed Windows services through the service control manager.
    /// </summary>
    public static class WindowsService
    {
        /// <summary>
        /// True when a service of that name is installed. Where there is no service control
        /// manager (Mono on Linux does not implement one) no service is installed.
        /// </summary>
        public static Boolean Exists(String serviceName)
        {
            ServiceController[] services;
            try
            {
                services = ServiceController.GetServices();
            }
            catch (NotImplementedException)
            {
                return false;
            }

            foreach (ServiceController controller in services)
            {
                if (controller.ServiceName.Equals(serviceName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Starts the service and waits up to the seconds given for it to run; false when it did
        /// not reach Running in that time.
        /// </summary>
        public static Boolean Start(String serviceName, Int32 timeoutSeconds)
        {
            using (ServiceController controller = new ServiceController(serviceName))
            {
                if (controller.Status == ServiceControllerStatus.Running)
                    return true;

                if (controller.Status == ServiceControllerStatus.Stopped)
                    controller.Start();

                return WaitForStatus(controller, ServiceControllerStatus.Running, timeoutSeconds);
            }
        }

        /// <summary>
        /// Stops the service and waits up to the seconds given for it to stop; false when it did
        /// not reach Stopped in that time.
        /// </summary>
        public static Boolean Stop(String serviceName, Int32 timeoutSeconds)
        {
            using (ServiceController controller = new ServiceController(serviceName))
            {
                if (controller.Status == ServiceControllerStatus.Stopped)
                    return true;

                if (controller.CanStop)
                    controller.Stop();

                return WaitForStatus(controller, ServiceControllerStatus.Stopped, timeoutSeconds);
            }
        }

        private static Boolean WaitForStatus(ServiceController controller, ServiceControllerStatus status, Int32 timeoutSeconds)
        {
            try
            {
                controller.WaitForStatus(status, TimeSpan.FromSeconds(timeoutSeconds));
                return true;
            }
            catch (System.ServiceProcess.TimeoutException)
            {
                return false;
            }
        }
    }
}
