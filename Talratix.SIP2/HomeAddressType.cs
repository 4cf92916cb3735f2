/*
 * Variable-length address text tagged BD, stored exactly as received via StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("BD")]
    public class HomeAddressType : StringValueType 
    {
        public HomeAddressType() : base() { }
        public HomeAddressType(string value) : base(value) { }
    }
}
