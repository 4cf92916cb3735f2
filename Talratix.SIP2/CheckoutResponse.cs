/*
 * Holds the checkout response, identifier 12, as tagged auto-properties: ten required fields from
 * Ok through DueDate, then eleven optional ones.
 */
namespace Talratix.SIP2
{
	[SIP2Message(12)]
	public class CheckoutResponse
	{
		[SIP2Field(true)]
		public OkType Ok { get; set; }

		[SIP2Field(true)]
		public RenewalOkType RenewalOk { get; set; }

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

		/// <summary>
		/// TitleIdentifier is required here but optional in CheckinResponse, though both use
		/// TitleIdentifierType.
		/// </summary>
		[SIP2Field(true)]
		public TitleIdentifierType TitleIdentifier { get; set; }

		[SIP2Field(true)]
		public DueDateType DueDate { get; set; }

		/// <summary>
		/// FeeType and CurrencyType use FeeTypeType and CurrencyTypeType, while FeePaid uses
		/// FeeFeeTypeType and CurrencyFeeTypeType for properties with the same names. Code matching
		/// on property names alone would therefore pair different types.
		/// </summary>
		[SIP2Field(false)]
		public FeeTypeType FeeType { get; set; }

		[SIP2Field(false)]
		public SecurityInhibitType SecurityInhibit { get; set; }

		[SIP2Field(false)]
		public CurrencyTypeType CurrencyType { get; set; }

		/// <summary>
		/// FeeAmountType, by contrast, is the same type here, in FeePaid and in both patron
		/// responses.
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
