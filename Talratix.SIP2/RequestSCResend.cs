/*
 * Represents the resend request with identifier 96; like identifier 97, it holds just an optional
 * Checksum.
 */
namespace Talratix.SIP2
{
	[SIP2Message(96)]
	public class RequestSCResend
	{
		[SIP2Field(false)]
		public ChecksumType Checksum { get; set; }
    }
}
