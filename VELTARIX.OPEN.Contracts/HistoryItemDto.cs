/*
 * One past loan in PatronAccountDto.HistoryItems. CatalogueId here is an int, unlike the string
 * catalogue ids of ILmsService and CatalogueToBeIndexedDto, and both dates are strings.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class HistoryItemDto
    {
        [DataMember]
        public string CatalogueCopyId { get; set; }

        [DataMember]
        public int CatalogueId { get; set; }

        [DataMember]
        public string Author { get; set; }

        [DataMember]
        public string DateDueYyyymmdd { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string DateReturnedYyyymmdd { get; set; }

        [DataMember]
        public string Title { get; set; }
    }
}
