/*
 * Maps the item-information request, identifier 17, to tagged auto-properties. TransactionDate,
 * InstitutionId and ItemIdentifier are required, while TerminalPassword, SequenceNumber and
 * Checksum are optional.
 */
namespace Talratix.SIP2
{
    [SIP2Message(17)]
    public class ItemInformation
    {
        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public ItemIdentifierType ItemIdentifier { get; set; }

        [SIP2Field(false)]
        public TerminalPasswordType TerminalPassword { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
