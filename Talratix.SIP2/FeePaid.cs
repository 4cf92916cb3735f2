/*
 * Maps the fee-paid message, identifier 37, to tagged auto-properties: seven required fields from
 * TransactionDate through PatronIdentifier, then six optional ones.
 */
namespace Talratix.SIP2
{
    [SIP2Message(37)]
    public class FeePaid
    {
        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        /// <summary>
        /// FeeType and CurrencyType keep the property names used in CheckoutResponse but use
        /// FeeFeeTypeType and CurrencyFeeTypeType, so each message can give these fields different
        /// type-level attributes.
        /// </summary>
        [SIP2Field(true)]
        public FeeFeeTypeType FeeType { get; set; }

        [SIP2Field(true)]
        public PaymentTypeType PaymentType { get; set; }

        [SIP2Field(true)]
        public CurrencyFeeTypeType CurrencyType { get; set; }

        /// <summary>
        /// FeeAmount is required here but optional in every response that uses FeeAmountType.
        /// </summary>
        [SIP2Field(true)]
        public FeeAmountType FeeAmount { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(false)]
        public TerminalPasswordType TerminalPassword { get; set; }

        [SIP2Field(false)]
        public PatronPasswordType PatronPassword { get; set; }

        [SIP2Field(false)]
        public FeeIdentifierType FeeIdentifier { get; set; }

        [SIP2Field(false)]
        public TransactionIdType TransactionId { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
