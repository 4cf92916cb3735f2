/*
 * Variable-length identifier text tagged CG, held as an unparsed string.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("CG")]
    public class FeeIdentifierType : StringValueType 
    { 
        public FeeIdentifierType() : base() { }
        public FeeIdentifierType(string value) : base(value) { }
    }
}
