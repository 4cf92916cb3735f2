/*
 * One related record in MoreLikeThisItemDto.SubItems: an int catalogue id, a title and an ISBN
 * string.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class MoreLikeThisSubItemDto
    {
        [DataMember]
        public int CatId { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Isbn { get; set; }
    }
}
