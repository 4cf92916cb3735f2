/*
 * Represents the renew message, identifier 29, as tagged auto-properties: six required fields from
 * ThirdPartyAllowed through PatronIdentifier, then eight optional ones.
 */
namespace Talratix.SIP2
{
	[SIP2Message(29)]
	public class Renew
	{
		[SIP2Field(true)]
		public ThirdPartyAllowedType ThirdPartyAllowed { get; set; }

		[SIP2Field(true)]
		public NoBlockType NoBlock { get; set; }

		[SIP2Field(true)]
		public TransactionDateType TransactionDate { get; set; }

		/// <summary>
		/// NbDueDate reuses the type from Checkout.
		/// </summary>
		[SIP2Field(true)]
		public NbDueDateType NbDueDate { get; set; }

		[SIP2Field(true)]
		public InstitutionIdType InstitutionId { get; set; }

		[SIP2Field(true)]
		public PatronIdentifierType PatronIdentifier { get; set; }

		[SIP2Field(false)]
		public PatronPasswordType PatronPassword { get; set; }

		/// <summary>
		/// ItemIdentifier and TitleIdentifier are both optional, and the class requires neither to
		/// be set, so a Renew object with neither can be built.
		/// </summary>
		[SIP2Field(false)]
		public ItemIdentifierType ItemIdentifier { get; set; }

		[SIP2Field(false)]
		public TitleIdentifierType TitleIdentifier { get; set; }

		[SIP2Field(false)]
		public TerminalPasswordType TerminalPassword { get; set; }

		[SIP2Field(false)]
		public ItemPropertiesType ItemProperties { get; set; }

		[SIP2Field(false)]
		public FeeAcknowledgedType FeeAcknowledged { get; set; }

		[SIP2Field(false)]
		public SequenceNumberType SequenceNumber { get; set; }

		[SIP2Field(false)]
		public ChecksumType Checksum { get; set; }
    }
}
