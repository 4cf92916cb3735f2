/*
 * Lets hosting create a VeltarixServiceHost for each requested service type, which then adds its
 * endpoints and behaviors.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;

namespace VELTARIX.OPEN.Utilities
{
    public class VeltarixServiceFactory : ServiceHostFactory
    {
        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
        {
            return new VeltarixServiceHost(serviceType, baseAddresses);

        }

    }
}
