/*
 * Holds a patron request with its item details and the responses to it. CreateRequest sends one,
 * PatronAccountDto.Requests lists them, and DeleteRequests removes them by Id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// An inter-library loan (Type "InterLibraryLoan") or purchase ("Purchase") request of a patron.
    /// </summary>
    [DataContract]
    public class RequestDto
    {
        public RequestDto()
        {
            // New instances start with an empty list. DataContractSerializer skips constructors,
            // though, so a received request holds null here if the list was absent.
            Responses = new List<RequestResponseDto>();
        }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public string BorrowerBarcode { get; set; }

        [DataMember]
        public string DateCreated { get; set; }

        [DataMember]
        public string IsbnOrIssn { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Author { get; set; }

        [DataMember]
        public string Publisher { get; set; }

        [DataMember]
        public string PublishingDate { get; set; }

        [DataMember]
        public string Format { get; set; }

        [DataMember]
        public string PickUpLocation { get; set; }

        /// <summary>
        /// Free text. This type does not check it against the values named in the summary.
        /// </summary>
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public List<RequestResponseDto> Responses { get; set; }
    }
}
