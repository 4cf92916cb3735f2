/*
 * Adds no operations of its own, so clients get only those inherited from IVeltarixService.
 */
using System.ServiceModel;

namespace VELTARIX.OPEN.Contracts.ServiceContract
{
    [ServiceContract]
    public interface IFrontendService : IVeltarixService
    {
    }
}
