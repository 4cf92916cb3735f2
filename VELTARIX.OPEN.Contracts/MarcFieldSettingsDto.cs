/*
 * Holds one MARC tag list per index field as a plain string. SaveMarcFieldSettings stores it and
 * GetMarcFieldSettings reads it back.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    /// <summary>
    /// Which MARC tags (comma-separated tags with optional subfield, e.g. "100a,110") feed each field of the index.
    /// </summary>
    [DataContract]
    public class MarcFieldSettingsDto
    {
        /// <summary>
        /// Nothing in this type checks the tag format, so an empty, null or malformed list passes
        /// through serialization unchanged. Each member matches, apart from letter case, a field of
        /// CatalogueToBeIndexedDto. Locations, Collections and Formats have no entry here.
        /// </summary>
        [DataMember]
        public string Authors { get; set; }

        [DataMember]
        public string Contributors { get; set; }

        [DataMember]
        public string Isbn { get; set; }

        [DataMember]
        public string Issn { get; set; }

        [DataMember]
        public string Languages { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public string OtherLinks { get; set; }

        [DataMember]
        public string PhysicalDescription { get; set; }

        [DataMember]
        public string PublicationDate { get; set; }

        [DataMember]
        public string Publisher { get; set; }

        [DataMember]
        public string Subjects { get; set; }

        [DataMember]
        public string Summary { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Series { get; set; }
    }
}
