/*
 * Maps the hold message, identifier 15, to tagged auto-properties. HoldMode, TransactionDate,
 * InstitutionId and PatronIdentifier are the required ones. Everything else, including
 * ItemIdentifier and TitleIdentifier, is optional.
 */
namespace Talratix.SIP2
{
    [SIP2Message(15)]
    public class Hold
    {
        [SIP2Field(true)]
        public HoldModeType HoldMode { get; set; }

        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        /// <summary>
        /// Three optional fields come before the required InstitutionId and PatronIdentifier, so
        /// the required flag and declaration order vary independently. Code that assumes required
        /// fields come first would misread this message.
        /// </summary>
        [SIP2Field(false)]
        public ExpirationDateType ExpirationDate { get; set; }

        [SIP2Field(false)]
        public PickupLocationType PickupLocation { get; set; }

        [SIP2Field(false)]
        public HoldTypeType HoldType { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(false)]
        public PatronPasswordType PatronPassword { get; set; }

        [SIP2Field(false)]
        public ItemIdentifierType ItemIdentifier { get; set; }

        [SIP2Field(false)]
        public TitleIdentifierType TitleIdentifier { get; set; }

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
