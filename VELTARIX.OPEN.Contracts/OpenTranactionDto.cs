using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// A change of a catalogue or stock item that the search index has to follow.
    /// </summary>
    [DataContract]
    public class OpenTranactionDto
    {
        [DataMember]
        public string CatalogueId { get; set; }

        [DataMember]
        public string StockItemId { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public SearchEngineUpdateAction SearchEngineUpdateAction { get; set; }
    }
}
