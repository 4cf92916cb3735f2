/*
 * Variable-length identifier tagged AB, stored unchanged by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("AB")]
    public class ItemIdentifierType : StringValueType 
    { 
        public ItemIdentifierType() : base() { }
        public ItemIdentifierType(string value) : base(value) { }
    }
}
