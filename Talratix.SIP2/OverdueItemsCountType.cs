/*
 * Four-character count parsed and written by IntegerValueType; an unset count is written as empty
 * text.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(4)]
    public class OverdueItemsCountType : IntegerValueType
    {
        public OverdueItemsCountType() : base() { }
        public OverdueItemsCountType(string value) : base(value) { }
    }
}
