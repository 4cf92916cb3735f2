/*
 * Represents the status message with identifier 99. StatusCode, MaxPrintWidth and ProtocolVersion
 * are required, while SequenceNumber and Checksum are optional. ProtocolVersionType is shared with
 * ACSStatus.
 */
namespace Talratix.SIP2
{
    [SIP2Message(99)]
    public class SCStatus
    {
        [SIP2Field(true)]
        public StatusCodeType StatusCode { get; set; }

        [SIP2Field(true)]
        public MaxPrintWidthType MaxPrintWidth { get; set; }

        [SIP2Field(true)]
        public ProtocolVersionType ProtocolVersion { get; set; }

        [SIP2Field(false)]
        public SequenceNumberType SequenceNumber { get; set; }

        [SIP2Field(false)]
        public ChecksumType Checksum { get; set; }
    }
}
