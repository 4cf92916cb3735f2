/*
 * Models message 16 as field-wrapper properties, each parsing and formatting its own text. Eight
 * properties are flagged SIP2Field(true) or false independently of their wrapper kind. Ok defaults
 * to "1"/"0" output through OkType, while Available uses "Y"/"N". Properties left unset are null
 * references.
 */
namespace Talratix.SIP2
{
    // 16 - Hold Response
    [SIP2Message(16)]
    public class HoldResponse
    {
        [SIP2Field(true)]
        public OkType Ok { get; set; }
        
        [SIP2Field(true)]
        public AvailableType Available { get; set; }

        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }
        
        /// <summary>
        /// ExpirationDateType is 18 characters wide and also carries the ID BW.
        /// </summary>
        [SIP2Field(false)]
        public ExpirationDateType ExpirationDate { get; set; }
        
        [SIP2Field(false)]
        public QueuePositionType QueuePosition { get; set; }
        
        [SIP2Field(false)]
        public PickupLocationType PickupLocation { get; set; }
        
        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(false)]
        public ItemIdentifierType ItemIdentifier { get; set; }

        [SIP2Field(false)]
        public TitleIdentifierType TitleIdentifier { get; set; }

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
