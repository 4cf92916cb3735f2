/*
 * Variable-length code text tagged CP, held unchanged through StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("CP")]
    public class LocationCodeType : StringValueType 
    { 
        public LocationCodeType() : base() { }
        public LocationCodeType(string value) : base(value) { }
    }
}
