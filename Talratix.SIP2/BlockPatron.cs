/*
 * Describes the block-patron message, identifier 1, as tagged auto-properties. The six fields from
 * CardRetained through TerminalPassword are marked required, while SequenceNumber and Checksum are
 * optional.
 */
namespace Talratix.SIP2
{
	[SIP2Message(1)]
	public class BlockPatron
	{
		[SIP2Field(true)]
		public CardRetainedType CardRetained { get; set; }

		[SIP2Field(true)]
		public TransactionDateType TransactionDate { get; set; }

		[SIP2Field(true)]
		public InstitutionIdType InstitutionId { get; set; }

		[SIP2Field(true)]
		public BlockedCardMsgType BlockedCardMsg { get; set; }

		[SIP2Field(true)]
		public PatronIdentifierType PatronIdentifier { get; set; }

		[SIP2Field(true)]
		public TerminalPasswordType TerminalPassword { get; set; }

		[SIP2Field(false)]
		public SequenceNumberType SequenceNumber { get; set; }

		[SIP2Field(false)]
		public ChecksumType Checksum { get; set; }
    }
}
