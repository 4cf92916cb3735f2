/*
 * Models message 66 as field-wrapper properties: five flagged SIP2Field(true) and six false. Two
 * of them are arrays, so a repeated field can hold several values. Any property left unset is a
 * null reference.
 */
namespace Talratix.SIP2
{
    // 66 - Renew All Response
    [SIP2Message(66)]
    public class RenewAllResponse
    {
        /// <summary>
        /// When built without text, OkType writes "1" or "0", and writes nothing until Value is
        /// set.
        /// </summary>
        [SIP2Field(true)]
        public OkType Ok { get; set; }
        
        [SIP2Field(true)]
        public RenewedCountType RenewedCount { get; set; }

        [SIP2Field(true)]
        public UnrenewedCountType UnrenewedCount { get; set; }

        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        /// <summary>
        /// An array, so one message can carry this field several times, one element per occurrence.
        /// </summary>
        [SIP2Field(false)]
        public RenewedItemsType[] RenewedItems { get; set; }
        
        [SIP2Field(false)]
        public UnrenewedItemsType[] UnrenewedItems { get; set; }
        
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
