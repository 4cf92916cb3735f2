/*
 * Variable-length location text tagged AP, kept verbatim through StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("AP")]
    public class CurrentLocationType : StringValueType 
    {
        public CurrentLocationType() : base() { }
        public CurrentLocationType(string value) : base(value) { }
    }
}
