using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Exceptions
{
    /// <summary>
    /// An error reported by a service operation inside its CallResultDto.
    /// </summary>
    [DataContract]
    public class ServiceExceptionDto
    {
        public ServiceExceptionDto(string message)
        {
            Message = message;
        }

        [DataMember]
        public string Message { get; set; }
    }
}
