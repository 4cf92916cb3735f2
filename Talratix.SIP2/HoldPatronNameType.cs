/*
 * Variable-length name text tagged DA, held verbatim through StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("DA")]
    public class HoldPatronNameType : StringValueType 
    {
        public HoldPatronNameType() : base() { }
        public HoldPatronNameType(string value) : base(value) { }
    }
}
