/*
 * Variable-length text field tagged ZY, kept verbatim through StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("ZY")]
    public class PatronTypeType : StringValueType 
    {
        public PatronTypeType(): base() { }
        public PatronTypeType(string value) : base(value) { }
    }
}
