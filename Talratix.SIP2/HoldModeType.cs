/*
 * One-character mode kept as raw text, not as a flag.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(1)]
    public class HoldModeType : StringValueType
    {
        public HoldModeType() : base() { }
        public HoldModeType(string value) : base(value) { }
    }
}
