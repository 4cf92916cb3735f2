/*
 * Maps the end-patron-session message, identifier 35, to tagged auto-properties. TransactionDate,
 * InstitutionId and PatronIdentifier are required, while the two passwords, SequenceNumber and
 * Checksum are optional.
 */
namespace Talratix.SIP2
{
    [SIP2Message(35)]
    public class EndPatronSession
    {
        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(false)]
        public TerminalPasswordType TerminalPassword { get; set; }

        [SIP2Field(false)]
        public PatronPasswordType PatronPassword { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
