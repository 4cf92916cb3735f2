/*
 * Holds the checkout message, identifier 11, as tagged auto-properties: seven required fields from
 * SCRenewalPolicy through ItemIdentifier, then seven optional ones.
 */
namespace Talratix.SIP2
{
	[SIP2Message(11)]
	public class Checkout
	{
		[SIP2Field(true)]
		public SCRenewalPolicyType SCRenewalPolicy { get; set; }

		[SIP2Field(true)]
		public NoBlockType NoBlock { get; set; }

		[SIP2Field(true)]
		public TransactionDateType TransactionDate { get; set; }

		/// <summary>
		/// NbDueDate uses its own type rather than DueDateType, which CheckoutResponse uses for its
		/// due date, so type-level attributes on the two can differ.
		/// </summary>
		[SIP2Field(true)]
		public NbDueDateType NbDueDate { get; set; }

		[SIP2Field(true)]
		public InstitutionIdType InstitutionId { get; set; }

		[SIP2Field(true)]
		public PatronIdentifierType PatronIdentifier { get; set; }

		[SIP2Field(true)]
		public ItemIdentifierType ItemIdentifier { get; set; }

		/// <summary>
		/// Unlike in Checkin, TerminalPassword here is marked optional.
		/// </summary>
		[SIP2Field(false)]
		public TerminalPasswordType TerminalPassword { get; set; }

		[SIP2Field(false)]
		public ItemPropertiesType ItemProperties { get; set; }

		[SIP2Field(false)]
		public PatronPasswordType PatronPassword { get; set; }

		[SIP2Field(false)]
		public FeeAcknowledgedType FeeAcknowledged { get; set; }

		[SIP2Field(false)]
		public CancelType Cancel { get; set; }

		[SIP2Field(false)]
		public SequenceNumberType SequenceNumber { get; set; }

		[SIP2Field(false)]
		public ChecksumType Checksum { get; set; }
    }
}
