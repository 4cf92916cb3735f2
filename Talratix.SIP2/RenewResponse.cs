/*
 * Models message 30 as field-wrapper properties, ten flagged SIP2Field(true) and eleven false.
 * Flags such as Ok, MagneticMedia and Desensitize use BooleanValueType. Coded fields parse into
 * enums with fallback members, and free text passes through StringValueType unchanged.
 */
namespace Talratix.SIP2
{
    // 30 - Renew Response
    [SIP2Message(30)]
    public class RenewResponse
    {
        [SIP2Field(true)]
        public OkType Ok { get; set; }

        [SIP2Field(true)]
        public RenewalOkType RenewalOk { get; set; }

        /// <summary>
        /// MagneticMedia and Desensitize default to Y/N output, while Ok defaults to 1/0.
        /// </summary>
        [SIP2Field(true)]
        public MagneticMediaType MagneticMedia { get; set; }

        [SIP2Field(true)]
        public DesensitizeType Desensitize { get; set; }

        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(true)]
        public ItemIdentifierType ItemIdentifier { get; set; }

        [SIP2Field(true)]
        public TitleIdentifierType TitleIdentifier { get; set; }

        /// <summary>
        /// Raw text in field AH; unlike the 18-character timestamp wrappers, it is neither parsed
        /// nor reformatted.
        /// </summary>
        [SIP2Field(true)]
        public DueDateType DueDate { get; set; }
        
        /// <summary>
        /// FeeTypeType carries the ID BT; non-numeric codes become FeeTypes.Other.
        /// </summary>
        [SIP2Field(false)]
        public FeeTypeType FeeType { get; set; }

        [SIP2Field(false)]
        public SecurityInhibitType SecurityInhibit { get; set; }

        /// <summary>
        /// Three characters tagged BH, right-padded with spaces.
        /// </summary>
        [SIP2Field(false)]
        public CurrencyTypeType CurrencyType { get; set; }

        /// <summary>
        /// The amount is raw text, so no numeric formatting is applied.
        /// </summary>
        [SIP2Field(false)]
        public FeeAmountType FeeAmount { get; set; }

        [SIP2Field(false)]
        public MediaTypeType MediaType { get; set; }

        [SIP2Field(false)]
        public ItemPropertiesType ItemProperties { get; set; }

        [SIP2Field(false)]
        public TransactionIdType TransactionId { get; set; }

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
