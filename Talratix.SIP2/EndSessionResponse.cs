/*
 * Maps the end-session response, identifier 36, to tagged auto-properties. The EndSession flag,
 * transaction date, institution and patron identifiers are required. Screen message, print line,
 * sequence number and checksum are optional.
 */
namespace Talratix.SIP2
{
    [SIP2Message(36)]
    public class EndSessionResponse
    {
        [SIP2Field(true)]
        public EndSessionType EndSession { get; set; }

        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(false)]
        public ScreenMessageType ScreenMessage { get; set; }

        [SIP2Field(false)]
        public PrintLineType PrintLine { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
