/*
 * Models message 20 as nine field-wrapper properties. ItemPropertiesOk, TransactionDate and
 * ItemIdentifier are flagged SIP2Field(true), and the other six are flagged false.
 */
namespace Talratix.SIP2
{
    // 20 - Item Status Update Response
    [SIP2Message(20)]
    public class ItemStatusUpdateResponse
    {
        /// <summary>
        /// A raw one-character string rather than a BooleanValueType, so no Y/N or 1/0 parsing is
        /// applied.
        /// </summary>
        [SIP2Field(true)]
        public ItemPropertiesOkType ItemPropertiesOk { get; set; }

        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public ItemIdentifierType ItemIdentifier { get; set; }

        [SIP2Field(false)]
        public TitleIdentifierType TitleIdentifier { get; set; }

        [SIP2Field(false)]
        public ItemPropertiesType ItemProperties { get; set; }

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
