/*
 * Variable-length text field tagged CY, stored unchanged by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("CY")]
    public class HoldPatronIdType : StringValueType
    {
        public HoldPatronIdType() : base() { }
        public HoldPatronIdType(string value) : base(value) { }
    }
}
