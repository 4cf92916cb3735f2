/*
 * Holds the checkin message, identifier 9, as tagged auto-properties with seven required fields
 * followed by four optional ones.
 */
namespace Talratix.SIP2
{
	[SIP2Message(9)]
	public class Checkin
	{
		[SIP2Field(true)]
		public NoBlockType NoBlock { get; set; }

		[SIP2Field(true)]
		public TransactionDateType TransactionDate { get; set; }

		[SIP2Field(true)]
		public ReturnDateType ReturnDate { get; set; }

		[SIP2Field(true)]
		public CurrentLocationType CurrentLocation { get; set; }

		[SIP2Field(true)]
		public InstitutionIdType InstitutionId { get; set; }

		[SIP2Field(true)]
		public ItemIdentifierType ItemIdentifier { get; set; }

		/// <summary>
		/// TerminalPassword is required here, while Checkout marks its TerminalPassword optional,
		/// so the flag belongs to each message rather than to the field type.
		/// </summary>
		[SIP2Field(true)]
		public TerminalPasswordType TerminalPassword { get; set; }

		[SIP2Field(false)]
		public ItemPropertiesType ItemProperties { get; set; }

		[SIP2Field(false)]
		public CancelType Cancel { get; set; }

		[SIP2Field(false)]
		public SequenceNumberType SequenceNumber { get; set; }

		[SIP2Field(false)]
		public ChecksumType Checksum { get; set; }
    }
}
