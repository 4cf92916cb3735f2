/*
 * One reservation in PatronAccountDto.ReservedItems. ReservationNumber is the string key the
 * delete and modify reservation operations take. Pickup progress uses the ReservationPickupStatus
 * enum, while Status is free text.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class ReservedItemDto
    {
        [DataMember]
        public string DateDueYyyymmdd { get; set; }

        /// <summary>
        /// The issued, expiry and due dates all travel as strings, with no DateTime conversion.
        /// </summary>
        [DataMember]
        public string ReservationDateExpiryYyyymmdd { get; set; }

        [DataMember]
        public string ReservationDateIssuedYyyymmdd { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string CatalogueCopyId { get; set; }

        [DataMember]
        public int CatalogueId { get; set; }

        [DataMember]
        public string ReservationPickUpLocation { get; set; }

        [DataMember]
        public string TemporaryLocation { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Author { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string ReservationNumber { get; set; }

        /// <summary>
        /// Priority and place in queue are separate ints, and nothing in this type relates them.
        /// </summary>
        [DataMember]
        public int ReservationPriority { get; set; }

        [DataMember]
        public int ReservationPlaceInQueue { get; set; }

        [DataMember]
        public ReservationPickupStatus ReservationPickupStatus { get; set; }

        [DataMember]
        public string Status { get; set; }
    }
}
