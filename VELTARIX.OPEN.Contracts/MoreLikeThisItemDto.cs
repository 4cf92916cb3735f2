using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// A catalogue record with the records most often borrowed by the same patrons.
    /// </summary>
    [DataContract]
    public class MoreLikeThisItemDto
    {
        [DataMember]
        public int CatId { get; set; }

        [DataMember]
        public List<MoreLikeThisSubItemDto> SubItems { get; set; }
    }
}
