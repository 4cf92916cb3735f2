/*
 * Represents the patron-enable message, identifier 25, with the same properties, types, order and
 * required flags as EndPatronSession. Date, institution and patron identifier are required, while
 * the passwords, sequence number and checksum are optional.
 */
namespace Talratix.SIP2
{
    [SIP2Message(25)]
    public class PatronEnable
    {
        [SIP2Field(true)]
        public TransactionDateType TransactionDate { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        [SIP2Field(true)]
        public PatronIdentifierType PatronIdentifier { get; set; }

        [SIP2Field(false)]
        public TerminalPasswordType TerminalPassword { get; set; }

        [SIP2Field(false)]
        public PatronPasswordType PatronPassword { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
