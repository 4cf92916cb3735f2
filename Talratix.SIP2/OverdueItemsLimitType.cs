/*
 * Four-character limit tagged CA, parsed and written through IntegerValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(4, ID="CA")]
    public class OverdueItemsLimitType : IntegerValueType 
    { 
        public OverdueItemsLimitType() : base() { }
        public OverdueItemsLimitType(string value) : base(value) { }
    }
}
