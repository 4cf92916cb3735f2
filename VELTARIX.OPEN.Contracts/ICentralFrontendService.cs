using System.ServiceModel;
using VELTARIX.OPEN.Contracts.Datacontracts;
using VELTARIX.OPEN.Contracts.Datacontracts.CallResults;

namespace VELTARIX.OPEN.Contracts.ServiceContract
{
    /// <summary>
    /// The central service that tells clients where the other services are.
    /// </summary>
    [ServiceContract]
    public interface ICentralFrontendService : IVeltarixService
    {
        [OperationContract]
        CallResultDto<ServiceEndpointDetailsDto> GetServiceEndpointDetails(TransportDirection transportDirection);
    }
}
