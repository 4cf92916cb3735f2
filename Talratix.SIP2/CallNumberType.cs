/*
 * Variable-length text field tagged CS, stored and written unchanged via StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("CS")]
    public class CallNumberType : StringValueType 
    {
        public CallNumberType() : base() { }
        public CallNumberType(string value) : base(value) { }
    }
}
