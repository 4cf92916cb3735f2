/*
 * Represents the resend request with identifier 97, whose only property is the optional Checksum.
 */
namespace Talratix.SIP2
{
	[SIP2Message(97)]
	public class RequestACSResend
	{
		[SIP2Field(false)]
		public ChecksumType Checksum { get; set; }
	}
}
