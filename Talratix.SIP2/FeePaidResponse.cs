/*
 * Models message 38 as one property per field, each holding a wrapper that parses and formats its
 * own text. Four properties are flagged SIP2Field(true) and the other five false. Any property
 * left unset is a null reference.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    // 38 - Fee Paid Response
    [SIP2Message(38)]
    public class FeePaidResponse
    {
        /// <summary>
        /// Parsed as Y/N or 1/0 by BooleanValueType, and written as empty text until a value is
        /// set.
        /// </summary>
        [SIP2Field(true)]
        public PaymentAcceptedType PaymentAccepted { get; set; }
        
        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }
        
        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }
        
        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }        
        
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
