using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// The binding and address of a service, as the Central Frontend Service gives them.
    /// </summary>
    [DataContract]
    public class ServiceEndpointDetailsDto
    {
        [DataMember]
        public BindingType BindingType { get; set; }

        [DataMember]
        public string EndpointAddress { get; set; }
    }
}
