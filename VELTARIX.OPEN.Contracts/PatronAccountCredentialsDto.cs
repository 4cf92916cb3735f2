/*
 * Returned by CreatePatron and GetPatronAccountCredentialsByBarcode. Barcode is the key the other
 * patron operations take, and the validity date is a string rather than a DateTime.
 */
using System.Runtime.Serialization;

namespace VELTARIX.OPEN.Contracts.Datacontracts
{
    [DataContract]
    public class PatronAccountCredentialsDto
    {
        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool CanLogon { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string ValidTillDateTimeYyyymmdd { get; set; }
    }
}
