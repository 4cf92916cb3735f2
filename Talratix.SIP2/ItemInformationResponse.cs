/*
 * Models message 18 as 26 field-wrapper properties, six flagged SIP2Field(true) and twenty false.
 * Each wrapper parses and formats its own value. Enum-coded fields fall back to a default member
 * on non-numeric text, and dates parse into timestamps.
 */
namespace Talratix.SIP2
{
    // 18 - Item Information Response
    [SIP2Message(18)]
    public class ItemInformationResponse
    {
        /// <summary>
        /// Non-numeric status text becomes CirculationStatuses.Other rather than failing.
        /// </summary>
        [SIP2Field(true)]
        public CirculationStatusType CirculationStatus { get; set; }

        [SIP2Field(true)]
        public SecurityMarkerType SecurityMarker { get; set; }
        
        /// <summary>
        /// Uses FixedFeeTypeType, which has no ID, unlike the BT-tagged FeeTypeType used in
        /// RenewResponse.
        /// </summary>
        [SIP2Field(true)]
        public FixedFeeTypeType FeeType { get; set; }

        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }
        
        /// <summary>
        /// Parsed as an integer even though its tag CF marks a variable-length field. It is written
        /// as empty text when the input could not be parsed.
        /// </summary>
        [SIP2Field(false)]
        public HoldQueueLengthType HoldQueueLength { get; set; }

        /// <summary>
        /// Kept as raw text, unlike HoldPickupDate, which is parsed as a timestamp.
        /// </summary>
        [SIP2Field(false)]
        public DueDateType DueDate { get; set; }

        [SIP2Field(false)]
        public RecallDateType RecallDate { get; set; }

        /// <summary>
        /// Eighteen characters tagged CM; an unparseable date is written back as spaces.
        /// </summary>
        [SIP2Field(false)]
        public HoldPickupDateType HoldPickupDate { get; set; }        
        
        [SIP2Field(true)]
        public ItemIdentifierType ItemIdentifier { get; set; }

        [SIP2Field(true)]
        public TitleIdentifierType TitleIdentifier { get; set; }

        [SIP2Field(false)]
        public OwnerType Owner { get; set; }

        /// <summary>
        /// Three characters tagged BH, right-padded with spaces.
        /// </summary>
        [SIP2Field(false)]
        public CurrencyTypeType CurrencyType { get; set; }

        [SIP2Field(false)]
        public FeeAmountType FeeAmount { get; set; }

        /// <summary>
        /// Tagged CK; non-numeric text maps to MediaTypes.Other.
        /// </summary>
        [SIP2Field(false)]
        public MediaTypeType MediaType { get; set; }

        [SIP2Field(false)]
        public PermanentLocationType PermanentLocation { get; set; }

        [SIP2Field(false)]
        public CurrentLocationType CurrentLocation { get; set; }

        [SIP2Field(false)]
        public ItemPropertiesType ItemProperties { get; set; }

        [SIP2Field(false)]
        public CollectionCodeType CollectionCode { get; set; }

        [SIP2Field(false)]
        public CallNumberType CallNumber { get; set; }

        [SIP2Field(false)]
        public DestinationLocationType DestinationLocation { get; set; }

        [SIP2Field(false)]
        public HoldPatronIdType HoldPatronId { get; set; }

        [SIP2Field(false)]
        public HoldPatronNameType HoldPatronName { get; set; }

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
