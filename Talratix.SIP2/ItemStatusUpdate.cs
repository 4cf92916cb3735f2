/*
 * Maps the item-status-update message, identifier 19, to tagged auto-properties with the same
 * leading fields as ItemInformation plus ItemProperties.
 */
namespace Talratix.SIP2
{
    [SIP2Message(19)]
    public class ItemStatusUpdate
    {
        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public ItemIdentifierType ItemIdentifier { get; set; }

        [SIP2Field(false)]
        public TerminalPasswordType TerminalPassword { get; set; }

        /// <summary>
        /// ItemProperties is required even though it follows the optional TerminalPassword.
        /// </summary>
        [SIP2Field(true)]
        public ItemPropertiesType ItemProperties { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
