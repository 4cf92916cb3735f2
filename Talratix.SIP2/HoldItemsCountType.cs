/*
 * Four-character count whose parsing and output come from IntegerValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(4)]
    public class HoldItemsCountType : IntegerValueType
    {
        public HoldItemsCountType() : base() { }
        public HoldItemsCountType(string value) : base(value) { }
    }
}
