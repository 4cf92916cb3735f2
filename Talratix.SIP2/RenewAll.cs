/*
 * Represents the renew-all message, identifier 65, as tagged auto-properties. TransactionDate,
 * InstitutionId and PatronIdentifier are required, while both passwords, FeeAcknowledged,
 * SequenceNumber and Checksum are optional. Unlike Renew, it has no item, title or due-date
 * fields.
 */
namespace Talratix.SIP2
{
    [SIP2Message(65)]
    public class RenewAll
    {
        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(false)]
        public PatronPasswordType PatronPassword { get; set; }

        [SIP2Field(false)]
        public TerminalPasswordType TerminalPassword { get; set; }

        [SIP2Field(false)]
        public FeeAcknowledgedType FeeAcknowledged { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
