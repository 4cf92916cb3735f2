using System;
using System.ServiceProcess;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Utilities;

namespace TalratixOPENService
{
    /// <summary>
    /// Hosts the OPEN LmsService at the endpoint address of the service's settings
    /// (..\App_Data\settings.config); the service reads its Talratix configuration from
    /// App_Data\TalratixConfig.xml under its own folder.
    /// </summary>
    public class Service : ServiceBase
    {
        private VeltarixServiceHost host;

        public Service()
        {
            ServiceName = "TalratixOPENService";
            CanStop = true;
        }

        protected override void OnStart(string[] args)
        {
            string address = new VeltarixSettingsManager().GetSetting(ConfigSettingsType.EndPointAddress);
            host = new VeltarixServiceHost(typeof(Talratix.OpenWebservices.LmsService.LmsService), new Uri(address));
            host.Open();
            VeltarixServiceBase.Log.Info("TalratixOPENService listening at " + address);
        }

        protected override void OnStop()
        {
            if (host != null)
            {
                host.Close();
                host = null;
            }
        }
    }
}
