/*
 * Represents the patron-status request, identifier 23, as tagged auto-properties where only
 * SequenceNumber and Checksum are optional.
 */
namespace Talratix.SIP2
{
	[SIP2Message(23)]
	public class PatronStatusRequest
	{
		[SIP2Field(true)]
		public LanguageType Language { get; set; }

		[SIP2Field(true)]
		public TransactionDateType TransactionDate { get; set; }

		[SIP2Field(true)]
		public InstitutionIdType InstitutionId { get; set; }

		[SIP2Field(true)]
		public PatronIdentifierType PatronIdentifier { get; set; }

		/// <summary>
		/// Both passwords are required here, while every other message that carries PatronPassword
		/// marks it optional.
		/// </summary>
		[SIP2Field(true)]
		public TerminalPasswordType TerminalPassword { get; set; }

		[SIP2Field(true)]
		public PatronPasswordType PatronPassword { get; set; }

		[SIP2Field(false)]
		public SequenceNumberType SequenceNumber { get; set; }

		[SIP2Field(false)]
		public ChecksumType Checksum { get; set; }
    }
}
