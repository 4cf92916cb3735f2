/*
 * Variable-length text field tagged CR, passed through unchanged by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("CR")]
    public class CollectionCodeType : StringValueType 
    {
        public CollectionCodeType() : base() { }
        public CollectionCodeType(string value) : base(value) { }
    }
}
