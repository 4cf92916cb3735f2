/*
 * Hosts a WCF service, adding one endpoint per HTTP or HTTPS base address for four known service
 * class names, with bindings from VeltarixServiceEndpoint.CreateBinding. It then lifts the
 * serializer's object graph limit on every endpoint operation and turns off exception details in
 * faults. A logger is created lazily and held in VeltarixRuntimeCache, so every host in the
 * process shares it until it goes unused for a day. Errors during construction are logged and not
 * rethrown, so the host object is still returned to VeltarixServiceFactory.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Contracts.ServiceContract;
using log4net;

namespace VELTARIX.OPEN.Utilities
{
    public class VeltarixServiceHost : ServiceHost
    {
        /// <summary>
        /// Looks up the shared logger in the runtime cache on each access; on a miss it configures
        /// log4net from a new VeltarixSettingsManager, which reads the settings file, and then
        /// caches the logger.
        /// </summary>
        private ILog Log
        {
            get
            {
                //get the cache
                Object cache = VeltarixRuntimeCache.GetCache(RuntimeCacheType.Log);

                //if null configure the logger and add it to cache
                if (cache == null)
                {
                    VeltarixLogManager.Configure(new VeltarixSettingsManager());

                    // The logger is named after VeltarixServiceBase rather than the host type, so
                    // host messages appear under that logger's name.
                    cache = LogManager.GetLogger(typeof(VeltarixServiceBase));
                    ((ILog)cache).Info("GetLogger, new Log4Net logger created and configured.");

                    //sliding cache for 1 day
                    VeltarixRuntimeCache.SetCache(RuntimeCacheType.Log, cache,
                        RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));
                }

                return (ILog)cache;
            }
        }

        #region Initialize

        public VeltarixServiceHost(Type serviceType, params Uri[] baseAddresses)
            : base(serviceType, baseAddresses)
        {
            // All endpoint setup and behavior changes run inside this try; an exception is logged
            // below and not rethrown, leaving the host with whatever endpoints were added before
            // it.
            try
            {
                Log.Info("Ctor VeltarixServiceHost of type " + Description.ServiceType.Name);

                //we need a HTTP and a HTTPS endpoint
                foreach (Uri baseAddress in BaseAddresses)
                {
                    // Matching is on the exact short class name of the service type; a type with
                    // any other name gets no endpoints added here.
                    if (Description.ServiceType.Name == "SearchService")
                    {
                        if (baseAddress.GetLeftPart(UriPartial.Scheme).StartsWith("http:"))
                        {
                            AddServiceEndpoint(typeof(ISearchService),
                                               VeltarixServiceEndpoint.CreateBinding(BindingType.Http),
                                               baseAddress);
                        }

                        if (baseAddress.GetLeftPart(UriPartial.Scheme).StartsWith("https:"))
                        {
                            AddServiceEndpoint(typeof(ISearchService),
                                               VeltarixServiceEndpoint.CreateBinding(BindingType.Https),
                                               baseAddress);
                        }
                    }

                    if (Description.ServiceType.Name == "LmsService")
                    {
                        if (baseAddress.GetLeftPart(UriPartial.Scheme).StartsWith("http:"))
                        {
                            AddServiceEndpoint(typeof(ILmsService),
                                               VeltarixServiceEndpoint.CreateBinding(BindingType.Http),
                                               baseAddress);
                        }

                        if (baseAddress.GetLeftPart(UriPartial.Scheme).StartsWith("https:"))
                        {
                            AddServiceEndpoint(typeof(ILmsService),
                                               VeltarixServiceEndpoint.CreateBinding(BindingType.Https),
                                               baseAddress);
                        }
                    }

                    if (Description.ServiceType.Name == "FrontendService")
                    {
                        if (baseAddress.GetLeftPart(UriPartial.Scheme).StartsWith("http:"))
                        {
                            AddServiceEndpoint(typeof(IFrontendService),
                                               VeltarixServiceEndpoint.CreateBinding(BindingType.Http),
                                               baseAddress);
                        }

                        if (baseAddress.GetLeftPart(UriPartial.Scheme).StartsWith("https:"))
                        {
                            AddServiceEndpoint(typeof(IFrontendService),
                                               VeltarixServiceEndpoint.CreateBinding(BindingType.Https),
                                               baseAddress);
                        }
                    }

                    if (Description.ServiceType.Name == "CentralFrontendService")
                    {
                        if (baseAddress.GetLeftPart(UriPartial.Scheme).StartsWith("http:"))
                        {
                            AddServiceEndpoint(typeof(ICentralFrontendService),
                                               VeltarixServiceEndpoint.CreateBinding(BindingType.Http),
                                               baseAddress);
                        }

                        if (baseAddress.GetLeftPart(UriPartial.Scheme).StartsWith("https:"))
                        {
                            AddServiceEndpoint(typeof(ICentralFrontendService),
                                               VeltarixServiceEndpoint.CreateBinding(BindingType.Https),
                                               baseAddress);
                        }
                    }
                }

                //Adjust Object graph with large Sizes
                DataContractSerializerOperationBehavior dataContractBehavior;
                // This runs after every endpoint has been added, so operations of all contracts on
                // the host, including those added above, get MaxItemsInObjectGraph set to
                // Int32.MaxValue.
                foreach (ServiceEndpoint se in Description.Endpoints)
                {
                    foreach (OperationDescription op in se.Contract.Operations)
                    {
                        dataContractBehavior =
                            op.Behaviors.Find<DataContractSerializerOperationBehavior>();

                        if (dataContractBehavior != null)
                        {
                            dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                        }
                    }
                }

                //Keep BackendService exception details out of faults
                Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = false;

            }
            catch (Exception e)
            {
                // The error is only logged with its message and stack trace; the constructor then
                // completes normally.
                Log.Error("VeltarixServiceFactory - CreateServiceHost of type " + Description.ServiceType.Name +
                         " caused Exception: " + e.Message + " -- " + e.StackTrace);
            }
        }
        #endregion
    }
}
