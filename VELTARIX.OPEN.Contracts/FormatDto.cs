/*
 * Name and short name of one format, as listed by GetAllFormats.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class FormatDto
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ShortName { get; set; }
    }
}
