/*
 * Variable-length identifier tagged AA, stored exactly as given through StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("AA")]
    public class PatronIdentifierType : StringValueType 
    {
        public PatronIdentifierType() : base() { }
        public PatronIdentifierType(string value) : base(value) { }
    }
}
