using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// The outcome of a reservation, renewal or reservation change, with the message the circulation rules gave.
    /// </summary>
    [DataContract]
    public class RequestResultDto
    {
        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
