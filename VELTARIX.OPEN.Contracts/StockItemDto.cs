using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// One copy of a catalogue record, as the search index takes it.
    /// </summary>
    [DataContract]
    public class StockItemDto
    {
        /// <summary>
        /// Takes fourteen positional arguments, twelve of them strings, so swapping two strings
        /// still compiles; keep callers in this order. There is no parameterless constructor, and
        /// DataContractSerializer does not need one.
        /// </summary>
        public StockItemDto(string circulationStatus, string dateDueYyyymmdd, string temporaryLocation, string floorLocation,
            string isReserved, string id, string catalogueId, bool isAvailable, bool forLoan, string format, string collection,
            string line6, string dateReceivedYyyymmdd, string barcode)
        {
            CirculationStatus = circulationStatus;
            DateDueYyyymmdd = dateDueYyyymmdd;
            TemporaryLocation = temporaryLocation;
            FloorLocation = floorLocation;
            IsReserved = isReserved;
            Id = id;
            CatalogueId = catalogueId;
            IsAvailable = isAvailable;
            ForLoan = forLoan;
            Format = format;
            Collection = collection;
            Line6 = line6;
            DateReceivedYyyymmdd = dateReceivedYyyymmdd;
            Barcode = barcode;
        }

        [DataMember]
        public string CirculationStatus { get; set; }

        [DataMember]
        public string DateDueYyyymmdd { get; set; }

        [DataMember]
        public string TemporaryLocation { get; set; }

        [DataMember]
        public string FloorLocation { get; set; }

        /// <summary>
        /// IsReserved is a string here, unlike the bools IsAvailable and ForLoan.
        /// </summary>
        [DataMember]
        public string IsReserved { get; set; }

        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Id and CatalogueId are strings, matching the string catalogue ids that ILmsService
        /// takes.
        /// </summary>
        [DataMember]
        public string CatalogueId { get; set; }

        [DataMember]
        public bool IsAvailable { get; set; }

        [DataMember]
        public bool ForLoan { get; set; }

        [DataMember]
        public string Format { get; set; }

        [DataMember]
        public string Collection { get; set; }

        [DataMember]
        public string Line6 { get; set; }

        [DataMember]
        public string DateReceivedYyyymmdd { get; set; }

        [DataMember]
        public string Barcode { get; set; }
    }
}
