/*
 * Eighteen-character timestamp tagged CM; DateTimeValueType parses it and writes blanks when it is
 * unset.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(18, PaddingTypes.PadLeft, ' ', ID="CM")]
    public class HoldPickupDateType : DateTimeValueType 
    { 
        public HoldPickupDateType() : base() { }
        public HoldPickupDateType(string value) : base(value) { }
    }
}
