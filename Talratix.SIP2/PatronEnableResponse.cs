/*
 * Models message 26 as twelve field-wrapper properties, six flagged SIP2Field(true) and six false.
 * Each wrapper parses and formats its own text, and any property left unset is a null reference.
 */
namespace Talratix.SIP2
{
    // 26 - Patron Enable Response
    [SIP2Message(26)]
    public class PatronEnableResponse
    {
        /// <summary>
        /// Fourteen characters right-padded with spaces, kept as one raw string rather than split
        /// into separate flags.
        /// </summary>
        [SIP2Field(true)]
        public PatronStatusType PatronStatus { get; set; }
        
        /// <summary>
        /// Non-numeric language text becomes Languages.Unknown, and the output drops leading zeros.
        /// </summary>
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
