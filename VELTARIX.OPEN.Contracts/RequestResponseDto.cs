/*
 * One dated response to a RequestDto from an operator. The date is a string, CreationDateYymmdd as
 * named.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class RequestResponseDto
    {
        [DataMember]
        public string CreationDateYymmdd { get; set; }

        [DataMember]
        public string Operator { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
