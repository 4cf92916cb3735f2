/*
 * Four-character text field tagged AZ, right-padded with spaces and stored as raw text.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(4, PaddingTypes.PadRight, ' ', ID="AZ")]
    public class ChecksumType : StringValueType 
    { 
        public ChecksumType() : base() { }
        public ChecksumType(string value) : base(value) { }
    }
}
