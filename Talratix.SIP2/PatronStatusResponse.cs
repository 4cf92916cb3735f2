/*
 * Represents the patron-status response, identifier 24, as tagged auto-properties: six required
 * fields from PatronStatus through PersonalName, then eight optional ones.
 */
namespace Talratix.SIP2
{
	[SIP2Message(24)]
	public class PatronStatusResponse
	{
		/// <summary>
		/// This class shares PatronStatusType, LanguageType and PersonalNameType with
		/// PatronInformationResponse but has no item counts or lists.
		/// </summary>
		[SIP2Field(true)]
		public PatronStatusType PatronStatus { get; set; }

		[SIP2Field(true)]
		public LanguageType Language { get; set; }

		[SIP2Field(true)]
		public TransactionDateType TransactionDate { get; set; }

		[SIP2Field(true)]
		public InstitutionIdType InstitutionId { get; set; }

		[SIP2Field(true)]
		public PatronIdentifierType PatronIdentifier { get; set; }

		[SIP2Field(true)]
		public PersonalNameType PersonalName { get; set; }

		[SIP2Field(false)]
		public ValidPatronType ValidPatron { get; set; }

		[SIP2Field(false)]
		public ValidPatronPasswordType ValidPatronPassword { get; set; }

		/// <summary>
		/// CurrencyType and FeeAmount use the same types as in CheckoutResponse.
		/// </summary>
		[SIP2Field(false)]
		public CurrencyTypeType CurrencyType { get; set; }

		[SIP2Field(false)]
		public FeeAmountType FeeAmount { get; set; }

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
