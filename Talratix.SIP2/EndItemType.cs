/*
 * Variable-length text field tagged BQ, passed through unchanged as a string.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("BQ")]
    public class EndItemType : StringValueType 
    { 
        public EndItemType() : base() { }
        public EndItemType(string value) : base(value) { }
    }
}
