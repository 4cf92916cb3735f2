using System.ServiceProcess;

namespace TalratixOPENService
{
    static class Program
    {
        /// <summary>
        /// The Windows service that DalroVex starts and stops as "TalratixOPENService".
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[] { new Service() });
        }
    }
}
