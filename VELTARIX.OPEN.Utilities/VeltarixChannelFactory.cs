using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Contracts.Datacontracts.CallResults;
using VELTARIX.OPEN.Contracts.ServiceContract;
using System.Runtime.Caching;

namespace VELTARIX.OPEN.Utilities
{
    /// <summary>
    /// Channel Factory that gets its endpoint details from the Central Frontend Service
    /// and recreates the connection when the previous call failed.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class VeltarixChannelFactory<T> : ChannelFactory<T>
        where T : class, IVeltarixService
    {
        //the transport direction used to get the endpoint details
        private readonly TransportDirection _transportDirection;

        private ISettingsManager _veltarixSettingsManager;

        /// <summary>
        /// Gets and sets (if null) the Channel Factory for the Central Service endpoint.
        /// The Endpoint is the address and binding found in the settings of this class instance
        /// </summary>
        /// <returns></returns>
        private ChannelFactory<ICentralFrontendService> GetChannelFactoryCentralFrontendService()
        {
            //application cache
            Object cache = VeltarixRuntimeCache.GetCache(RuntimeCacheType.ChannelFactoryCentralFrontendService);

            //construct if needed
            if (cache == null)
            {
                //get config
                BindingType bType = (BindingType)System.Enum.Parse(typeof(BindingType), _veltarixSettingsManager.GetSetting(ConfigSettingsType.BindingType));
                string endpointAddress = _veltarixSettingsManager.GetSetting(ConfigSettingsType.EndPointAddress);

                cache = new ChannelFactory<ICentralFrontendService>(
                    VeltarixServiceEndpoint.CreateBinding(bType),
                    new EndpointAddress(endpointAddress));

                //just refresh each day
                VeltarixRuntimeCache.SetCache(RuntimeCacheType.ChannelFactoryCentralFrontendService, cache,
                                          RuntimeCacheExpiration.Sliding, new TimeSpan(1, 0, 0, 0));
            }

            return (ChannelFactory<ICentralFrontendService>)cache;
        }

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VeltarixChannelFactory&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="transportDirection">The transport direction.</param>
        /// <param name="veltarixSettingsManager">The settings manager.</param>
        public VeltarixChannelFactory(TransportDirection transportDirection, ISettingsManager veltarixSettingsManager)
            : base(typeof(T))
        {
            //save
            _transportDirection = transportDirection;
            _veltarixSettingsManager = veltarixSettingsManager;

            //initialize endpoints
            Initialize(transportDirection);
        }

        /// <summary>
        /// Initializes the endpoints of this ChannelFactory
        /// </summary>
        private void Initialize(TransportDirection transportDirection)
        {
            //get the Central Endpoints from the Central ChannelFactory
            var svc = GetChannelFactoryCentralFrontendService().CreateChannel();
            CallResultDto<ServiceEndpointDetailsDto> serviceEndpointDetails;
            try
            {
                //service unavailable at startup
                if (!svc.IsAvailable())
                {
                    throw new ServiceActivationException("Central Service is not available in VeltarixChannelFactory - CreateChannel");
                }

                //get from central
                serviceEndpointDetails = svc.GetServiceEndpointDetails(transportDirection);
            }
            finally
            {
                //the channel to central is needed for these two calls only
                ((IClientChannel)svc).Abort();
            }

            //errors
            if (serviceEndpointDetails.HasErrors)
            {
                throw new ServiceActivationException("GetServiceEndpointDetails returned with errors: ",
                                                     new Exception(serviceEndpointDetails.ServiceExceptions[0].Message));
            }

            var serviceResult = serviceEndpointDetails.ServiceResult;

            InitializeEndpoint(VeltarixServiceEndpoint.CreateBinding(serviceResult.BindingType), new EndpointAddress(serviceResult.EndpointAddress));
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Enable larger object graphs via ObjectGraph
        /// </summary>
        protected override void OnOpening()
        {
            foreach (OperationDescription op in this.Endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior dataContractBehavior =
                    op.Behaviors.Find<DataContractSerializerOperationBehavior>();

                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
            base.OnOpening();
        }

        /// <summary>
        /// Creates this channel
        /// </summary>
        /// <returns></returns>
        public new T CreateChannel()
        {
            //if previous call failed, recreate a connection
            if (State == CommunicationState.Faulted)
            {
                Abort();

                Initialize(_transportDirection);
            }

            return base.CreateChannel();
        }
        #endregion

        #region Publics

        /// <summary>
        /// Clears the central frontend cache and reinitializes
        /// </summary>
        public void ClearCache()
        {
            VeltarixRuntimeCache.RemoveCache(RuntimeCacheType.ChannelFactoryCentralFrontendService);
            Initialize(_transportDirection);
        }
        #endregion
    }
}
