/*
 * Represents the login response, identifier 94, whose only required field is Ok, with
 * SequenceNumber and Checksum optional.
 */
namespace Talratix.SIP2
{
    [SIP2Message(94)]
    public class LoginResponse
    {
        [SIP2Field(true)]
        public OkType Ok { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
