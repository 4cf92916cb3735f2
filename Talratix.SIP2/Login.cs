/*
 * Represents the login message, identifier 93, as tagged auto-properties. The two algorithm
 * fields, user id and password are required, and LocationCode, SequenceNumber and Checksum are
 * optional.
 */
namespace Talratix.SIP2
{
    [SIP2Message(93)]
    public class Login
    {
        [SIP2Field(true)]
        public UIDAlgorithmType UIDAlgorithm { get; set; }

        [SIP2Field(true)]
        public PWDAlgorithmType PWDAlgorithm { get; set; }

        [SIP2Field(true)]
        public LoginUserIdType LoginUserId { get; set; }

        [SIP2Field(true)]
        public LoginPasswordType LoginPassword { get; set; }

        [SIP2Field(false)]
        public LocationCodeType LocationCode { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
