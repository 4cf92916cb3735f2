/*
 * Four-character limit tagged BZ, parsed and written by IntegerValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(4, ID="BZ")]
    public class HoldItemsLimitType : IntegerValueType 
    { 
        public HoldItemsLimitType() : base() { }
        public HoldItemsLimitType(string value) : base(value) { }
    }
}
