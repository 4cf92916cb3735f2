/*
 * Variable-length field tagged PA whose content is kept as raw text, not parsed as a flag.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    
    [SIP2VariableLengthField("PA")]
    public class PatronInternetAllowedType : StringValueType 
    { 
        public PatronInternetAllowedType() : base() { }
        public PatronInternetAllowedType(string value) : base(value) { }
    }
}
