/*
 * Represents the patron-information request, identifier 63, as tagged auto-properties. Language,
 * TransactionDate, Summary, InstitutionId and PatronIdentifier are required, and the rest are
 * optional.
 */
namespace Talratix.SIP2
{
	[SIP2Message(63)]
	public class PatronInformation
	{
		[SIP2Field(true)]
		public LanguageType Language { get; set; }

		[SIP2Field(true)]
		public TransactionDateType TransactionDate { get; set; }

		[SIP2Field(true)]
		public SummaryType Summary { get; set; }

		[SIP2Field(true)]
		public InstitutionIdType InstitutionId { get; set; }

		[SIP2Field(true)]
		public PatronIdentifierType PatronIdentifier { get; set; }

		[SIP2Field(false)]
		public TerminalPasswordType TerminalPassword { get; set; }

		[SIP2Field(false)]
		public PatronPasswordType PatronPassword { get; set; }

		/// <summary>
		/// StartItem and EndItem are separate optional fields. Nothing in this class ties them to
		/// Summary or checks that one is set along with the other.
		/// </summary>
		[SIP2Field(false)]
		public StartItemType StartItem { get; set; }

		[SIP2Field(false)]
		public EndItemType EndItem { get; set; }

		[SIP2Field(false)]
		public SequenceNumberType SequenceNumber { get; set; }

		[SIP2Field(false)]
		public ChecksumType Checksum { get; set; }
    }
}
