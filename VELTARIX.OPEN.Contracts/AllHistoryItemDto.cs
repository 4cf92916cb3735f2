/*
 * A plain data contract of four strings linking a borrower barcode to a stock item, a catalogue
 * record and an ISBN.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class AllHistoryItemDto
    {
        [DataMember]
        public string BorrowerBarcode { get; set; }

        [DataMember]
        public string StockItemCode { get; set; }

        [DataMember]
        public string CatalogueId { get; set; }

        [DataMember]
        public string ISBN { get; set; }
    }
}
