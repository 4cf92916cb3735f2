/*
 * Describes the status message with identifier 98 as plain auto-properties, one per field, each
 * tagged with SIP2Field to say whether the field is required. The class holds no logic or
 * validation. Its attributes are metadata that other code can read through reflection. They carry
 * no position, so declaration order is the only ordering these properties express. Filling every
 * required property is left to the caller.
 */
namespace Talratix.SIP2
{
    [SIP2Message(98)]
    public class ACSStatus
    {
        [SIP2Field(true)]
        public OnLineStatusType OnLineStatus { get; set; }

        [SIP2Field(true)]
        public CheckInOkType CheckInOk { get; set; }

        [SIP2Field(true)]
        public CheckOutOkType CheckOutOk { get; set; }

        [SIP2Field(true)]
        public ACSRenewalPolicyType ACSRenewalPolicy { get; set; }

        [SIP2Field(true)]
        public StatusUpdateOkType StatusUpdateOk { get; set; }

        [SIP2Field(true)]
        public OffLineOkType OffLineOk { get; set; }

        [SIP2Field(true)]
        public TimeoutPeriodType TimeoutPeriod { get; set; }

        [SIP2Field(true)]
        public RetriesAllowedType RetriesAllowed { get; set; }

        [SIP2Field(true)]
        public DateTimeSyncType DateTimeSync { get; set; }

        [SIP2Field(true)]
        public ProtocolVersionType ProtocolVersion { get; set; }

        [SIP2Field(true)]
        public InstitutionIdType InstitutionId { get; set; }

        /// <summary>
        /// LibraryName is optional yet sits between required fields, so required properties do not
        /// form a leading block.
        /// </summary>
        [SIP2Field(false)]
        public LibraryNameType LibraryName { get; set; }

        [SIP2Field(true)]
        public SupportedMessagesType SupportedMessages { get; set; }

        [SIP2Field(false)]
        public TerminalLocationType TerminalLocation { get; set; }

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
