/*
 * One current loan in PatronAccountDto.Loans. Its dates travel as strings, and CatalogueCopyId
 * matches the catalogueCopyId parameter of the renewal operations.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class LoanItemDto
    {
        [DataMember]
        public string DateDueYyyymmdd { get; set; }

        [DataMember]
        public int Id { get; set; }

        /// <summary>
        /// An int rather than a bool, and the contract does not limit it to 0 and 1.
        /// </summary>
        [DataMember]
        public int IsReserved { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string CatalogueCopyId { get; set; }

        /// <summary>
        /// An int here, while ILmsService passes catalogue ids as strings.
        /// </summary>
        [DataMember]
        public int CatalogueId { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Author { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string LoanDateIssuedYyyymmdd { get; set; }

        [DataMember]
        public string TemporaryLocation { get; set; }
    }
}
