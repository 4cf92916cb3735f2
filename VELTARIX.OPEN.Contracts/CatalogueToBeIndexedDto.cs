/*
 * Holds one catalogue record with its list-valued bibliographic fields, its stock items and
 * availability figures. ILmsService returns it from GetAllCataloguesAndStockItems,
 * GetCatalogueAndStockItemsByIds, GetCatalogueAndStockItemsById and GetStockItemAvailability.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// A catalogue record with its stock items, as the search index takes it.
    /// </summary>
    [DataContract]
    public class CatalogueToBeIndexedDto
    {
        /// <summary>
        /// Every list starts empty so that code filling the record can call Add without null
        /// checks. A deserialized copy skips this constructor, so a list missing from the message
        /// stays null.
        /// </summary>
        public CatalogueToBeIndexedDto()
        {
            ISBN = new List<string>();
            Languages = new List<string>();
            Authors = new List<string>();
            Subjects = new List<string>();
            Contributors = new List<string>();
            OtherLinks = new List<string>();
            Series = new List<string>();
            Locations = new List<string>();
            Collections = new List<string>();
            Formats = new List<string>();
            StockItemDtos = new List<StockItemDto>();
        }

        /// <summary>
        /// A string, like the catalogue ids that GetAllCatalogueIds returns and the ILmsService
        /// operations take.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// A list, so a record can carry several ISBNs, while ISSN holds a single value.
        /// </summary>
        [DataMember]
        public List<string> ISBN { get; set; }

        [DataMember]
        public string ISSN { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Publisher { get; set; }

        [DataMember]
        public string PublicationDate { get; set; }

        [DataMember]
        public string PhysicalDescription { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string Summary { get; set; }

        [DataMember]
        public List<string> Languages { get; set; }

        [DataMember]
        public List<string> Authors { get; set; }

        [DataMember]
        public List<string> Subjects { get; set; }

        [DataMember]
        public List<string> Contributors { get; set; }

        [DataMember]
        public List<string> OtherLinks { get; set; }

        [DataMember]
        public List<string> Series { get; set; }

        [DataMember]
        public List<string> Locations { get; set; }

        [DataMember]
        public List<string> Collections { get; set; }

        [DataMember]
        public List<string> Formats { get; set; }

        [DataMember]
        public List<StockItemDto> StockItemDtos { get; set; }

        /// <summary>
        /// IsAvailable, IsReservable and NumberOfAvailableItems are set independently, and nothing
        /// in this type keeps them consistent with each other or with StockItemDtos.
        /// </summary>
        [DataMember]
        public bool IsAvailable { get; set; }

        [DataMember]
        public bool IsReservable { get; set; }

        [DataMember]
        public int NumberOfAvailableItems { get; set; }

        /// <summary>
        /// The date travels as text rather than DateTime, so serialization applies no time zone or
        /// culture conversion.
        /// </summary>
        [DataMember]
        public string DateReceivedYyyymmdd { get; set; }
    }
}
